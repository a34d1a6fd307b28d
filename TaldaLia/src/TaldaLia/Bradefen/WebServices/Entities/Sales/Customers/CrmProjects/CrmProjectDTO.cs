/*
 * Transfers a CRM project as a data contract: number, external number, name and description, the
 * owning customer, up to four advisers and four contact persons, kind, probability and state
 * references, project dates, sales and margin figures, audit fields and a nested
 * CrmProjectRevenueDTO. Each property carries [DataMember], so all are serialized; by
 * DataContractSerializer's default, members are written in alphabetical order after those of
 * BaseDTO.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
    [DataContract]
    public class CrmProjectDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string ExternalProjectNumber { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// The four adviser slots and the four contact person slots below are separate nullable
        /// fields rather than a list, so an empty slot is sent as null and there is no place for a
        /// fifth entry.
        /// </summary>
        [DataMember]
        public int? Adviser1I3D { get; set; }
        [DataMember]
        public int? Adviser2I3D { get; set; }
        [DataMember]
        public int? Adviser3I3D { get; set; }
        [DataMember]
        public int? Adviser4I3D { get; set; }
        [DataMember]
        public int? ContactPerson1I3D { get; set; }
        [DataMember]
        public int? ContactPerson2I3D { get; set; }
        [DataMember]
        public int? ContactPerson3I3D { get; set; }
        [DataMember]
        public int? ContactPerson4I3D { get; set; }
        /// <summary>
        /// Non-nullable, so a project always carries a kind value, which is 0 if it was never set.
        /// </summary>
        [DataMember]
        public int ProjectKindI3D { get; set; }
        [DataMember]
        public int? ProjectProbabilityI3D { get; set; }
        [DataMember]
        public int? ProjectStateI3D { get; set; }
        [DataMember]
        public DateTime? ProjectStart { get; set; }
        [DataMember]
        public DateTime? ProjectEnd { get; set; }
        [DataMember]
        public DateTime? DecisionDate { get; set; }
        [DataMember]
        public decimal Sales { get; set; }
        [DataMember]
        public decimal Margin { get; set; }
        [DataMember]
        public decimal SalesMonthly { get; set; }
        [DataMember]
        public decimal MarginMonthly { get; set; }
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public int CreatedByEmployeeI3D { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public string CreatedVersion { get; set; }
        [DataMember]
        public int ChangedByEmployeeI3D { get; set; }
        [DataMember]
        public DateTime ChangedAt { get; set; }
        [DataMember]
        public string ChangedVersion { get; set; }
        [DataMember]
        public int DirectoryI3D { get; set; }
        /// <summary>
        /// Nested DTO that stays null unless assigned, since the class creates no instance.
        /// </summary>
        [DataMember]
        public CrmProjectRevenueDTO ProjectRevenue { get; set; }
        [DataMember]
        public int? ResponsiblePersonI3D { get; set; }
    }
}
