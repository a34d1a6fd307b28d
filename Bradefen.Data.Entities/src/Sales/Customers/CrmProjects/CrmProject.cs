using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers.CrmProjects
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="CrmProject"/>.
    /// </summary>
    public class CrmProject : BaseEntity
    {
        /// <summary>
        /// Gets or sets the number of the <see cref="CrmProject" />.
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Free text kept apart from the numeric Number.
        /// </summary>
        public virtual string ExternalProjectNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the <see cref="CrmProject" />.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the <see cref="CrmProject" />.
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the ID of the customer this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the first advisor this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? Adviser1I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the second advisor this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? Adviser2I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the third advisor this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? Adviser3I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the fourth advisor this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? Adviser4I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the first contactperson this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ContactPerson1I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the second contactperson this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ContactPerson2I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the third contactperson this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ContactPerson3I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the fourth contactperson this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ContactPerson4I3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the <see cref="CrmProjectKind" /> this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int ProjectKindI3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the <see cref="CrmProjectProbability" /> this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ProjectProbabilityI3D { get; set; }

        /// <summary>
        /// Gets or sets the ID of the <see cref="CrmProjectState" /> this <see cref="CrmProject" /> belongs to.
        /// </summary>
        public virtual int? ProjectStateI3D { get; set; }

        /// <summary>
        /// Gets or sets the start date of the <see cref="CrmProject" />.
        /// </summary>
        public virtual DateTime? ProjectStart { get; set; }

        /// <summary>
        /// Gets or sets the end date of the <see cref="CrmProject" />.
        /// </summary>
        public virtual DateTime? ProjectEnd { get; set; }

        /// <summary>
        /// Gets or sets the decision date of the <see cref="CrmProject" />.
        /// </summary>
        public virtual DateTime? DecisionDate { get; set; }

        /// <summary>
        /// Gets or sets the amount of sales of the <see cref="CrmProject" />.
        /// </summary>
        public virtual decimal Sales { get; set; }

        /// <summary>
        /// Gets or sets the profit of the <see cref="CrmProject" />.
        /// </summary>
        public virtual decimal Margin { get; set; }

        /// <summary>
        /// Gets or sets the value of sales per unit in a month of the <see cref="CrmProject" />.
        /// </summary>
        public virtual decimal SalesMonthly { get; set; }

        /// <summary>
        /// Gets or sets the profit per month of the <see cref="CrmProject" />.
        /// </summary>
        public virtual decimal MarginMonthly { get; set; }

        /// <summary>
        /// Gets or sets the state of this <see cref="CrmProject"/>.
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        /// Gets or sets the id of the employee, that created this <see cref="CrmProject"/>.
        /// </summary>
        public virtual int CreatedByEmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of <see cref="CrmProject"/> creation.
        /// </summary>
        public virtual DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the version of the client that created this <see cref="CrmProject"/>.
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Gets or sets the id of the employee, that changed this <see cref="CrmProject"/>.
        /// </summary>
        public virtual int ChangedByEmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the timestamp of the last modification of this <see cref="CrmProject"/>.
        /// </summary>
        public virtual DateTime ChangedAt { get; set; }

        /// <summary>
        /// Gets or sets the version of the client that last changed this <see cref="CrmProject"/>.
        /// </summary>
        public virtual string ChangedVersion { get; set; }


        /// <summary>
        /// A plain int with no navigation property.
        /// </summary>
        public virtual int DirectoryI3D { get; set; }

        /// <summary>
        /// The only navigation property on this class; the other related records are referenced by
        /// ID only.
        /// </summary>
        public virtual CrmProjectRevenue ProjectRevenue { get; set; }

        /// <summary>
        /// Nullable, unlike CreatedByEmployeeI3D and ChangedByEmployeeI3D.
        /// </summary>
        public virtual int? ResponsiblePersonI3D { get; set; }
    }
}
