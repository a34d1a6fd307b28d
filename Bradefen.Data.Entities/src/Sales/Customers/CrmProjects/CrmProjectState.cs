using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers.CrmProjects
{
    /// <summary>
    /// Represents a class that holds information about a <see cref="CrmProjectState"/>.
    /// </summary>
    public class CrmProjectState : BaseEntity
    {
        /// <summary>
        /// Gets or sets the number of the <see cref="CrmProjectState" />.
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Gets or sets the name of the <see cref="CrmProjectState" />.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the <see cref="CrmProjectState" />.
        /// </summary>
        public virtual string Description { get; set; }
    }
}
