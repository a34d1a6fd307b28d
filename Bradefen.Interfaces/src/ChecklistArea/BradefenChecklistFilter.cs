/*
 * Serializable checklist filter by checklist I3Ds, an optional linked object kind and ObjektI3D,
 * and nullable active and template flags that can be left unset.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class BradefenChecklistFilter
    {
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public List<int> CheckListI3Ds { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public int? ObjektI3D { get; set; }

        [DataMember]
        public bool? IsTemplate { get; set; }

        /// <summary>
        /// WithoutChecks and WithoutLogs are plain bools, so both are false unless set.
        /// </summary>
        [DataMember]
        public bool WithoutChecks { get; set; }

        [DataMember]
        public bool WithoutLogs { get; set; }
    }
}
