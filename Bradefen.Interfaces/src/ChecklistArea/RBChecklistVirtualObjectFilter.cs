/*
 * Serializable filter for checklist virtual objects by parent I3Ds and parent type, virtual object
 * I3Ds, model kinds, source I3Ds and source type, customers and status. The single-value parent
 * type, source type and status are nullable, so each can be left unset.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using Bradefen.Common;
    using Bradefen.Interfaces.ItPlaner;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class RBChecklistVirtualObjectFilter
    {
        [DataMember]
        public List<int> ParentI3Ds { get; set; }

        [DataMember]
        public ChecklistVirtualObjectParentType? ParentType { get; set; }

        [DataMember]
        public List<int> VirtualObjectI3Ds { get; set; }

        [DataMember]
        public List<ChecklistVirtualObjectModelKind> ObjectKinds { get; set; }

        [DataMember]
        public List<int> SourceI3Ds { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? SourceType { get; set; }

        /// <summary>
        /// The elements are nullable ints, so the list itself can hold null customer entries.
        /// </summary>
        [DataMember]
        public List<int?> CustomerI3Ds { get; set; }

        [DataMember]
        public StatusType? Status { get; set; }
    }
}
