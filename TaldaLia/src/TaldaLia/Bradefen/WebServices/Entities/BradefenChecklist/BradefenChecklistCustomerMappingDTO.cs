/*
 * Data contract that ties one checklist to one customer under a MappingRuleType. It can be
 * narrowed to an address, an address contact or an account custom filter. The checklist and
 * customer references are plain ints and read as 0 when never set. The three narrowing references
 * are nullable and stay null when absent.
 */
using Bradefen.Interfaces.SelfCare;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistCustomerMappingDTO : BaseDTO
    {
        [DataMember]
        public MappingRuleType RuleType { get; set; }

        [DataMember]
        public int ChecklistI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? AddressContactI3D { get; set; }

        [DataMember]
        public int? AccountCustomFilterI3D { get; set; }

        /// <summary>
        /// Carried as a separate member, so it travels alongside the references rather than being
        /// built from them by this type.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }
    }
}
