/*
 * Data contract for a checklist with its caption, category, optional object link and customer
 * search settings. It also holds three child collections: items, customer mappings and change
 * logs. The constructor starts every collection empty, so a new instance can be appended to
 * without null checks. DataContractSerializer creates objects without running constructors, so a
 * received instance can still carry null lists when the sender left them out.
 */
using Bradefen.Interfaces.ChecklistArea;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistDTO : BaseDTO
    {
        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public RBChecklistVirtualObjectCategoryDTO Category { get; set; }

        [DataMember]
        public bool IsTemplate { get; set; }

        /// <summary>
        /// ObjectKind and ObjectI3D are both nullable, so a checklist need not be linked to any
        /// object.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
        
        [DataMember]
        public CustomerSearchOption CustomerSearchOption { get; set; }

        [DataMember]
        public int? ExtendedSearchI3D { get; set; }

        [DataMember]
        public bool CanCloseHelpdesk { get; set; }

        /// <summary>
        /// Top-level items only; each item holds its own nested ChecklistItems, so the checklist is
        /// a tree of items.
        /// </summary>
        [DataMember]
        public List<BradefenChecklistItemDTO> ChecklistItems { get; set; }

        [DataMember]
        public List<BradefenChecklistCustomerMappingDTO> CustomerMappings { get; set; }

        [DataMember]
        public List<BradefenChecklistLogDTO> ChecklistLogs { get; set; }

        /// <summary>
        /// Deserialized instances skip this constructor, so code reading them must not assume these
        /// lists exist.
        /// </summary>
        public BradefenChecklistDTO()
        {
            ChecklistItems = new List<BradefenChecklistItemDTO>();
            CustomerMappings = new List<BradefenChecklistCustomerMappingDTO>();
            ChecklistLogs = new List<BradefenChecklistLogDTO>();
        }
    }
}
