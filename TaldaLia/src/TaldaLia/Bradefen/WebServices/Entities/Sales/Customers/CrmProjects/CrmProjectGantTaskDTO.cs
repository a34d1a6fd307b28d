/*
 * Represents one node of a task tree for a CRM project, where ParentID links upward and Children
 * nests the subtasks recursively in this same DTO type.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
    [DataContract]
    public class CrmProjectGantTaskDTO : BaseDTO
    {
        [DataMember]
        public int? ParentID { get; set; }
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public DateTime? Start { get; set; }
        [DataMember]
        public DateTime? End { get; set; }
        [DataMember]
        public DateTime? CreatedDate { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric Kind { get; set; }
        /// <summary>
        /// Null unless assigned, so a leaf node may carry either null or an empty list.
        /// </summary>
        [DataMember]
        public List<CrmProjectGantTaskDTO> Children { get; set; }
    }
}
