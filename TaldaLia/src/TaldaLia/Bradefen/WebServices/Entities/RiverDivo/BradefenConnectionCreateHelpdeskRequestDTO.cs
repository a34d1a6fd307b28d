/*
 * Request body for creating a helpdesk entry: texts, priority, state, type and category IDs, the
 * customer, editors and a set of flags. It is serialized by data contract and has no mapping logic
 * of its own.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionCreateHelpdeskRequestDTO
    {
        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// PriorityI3D, StateI3D and both sub-category IDs are nullable. HelpdeskTypeI3D,
        /// MainCategoryI3D and CustomerI3D are plain ints, so they read 0 when left unset.
        /// </summary>
        [DataMember]
        public int? PriorityI3D { get; set; }

        [DataMember]
        public int? StateI3D { get; set; }

        [DataMember]
        public bool DefaultState { get; set; }

        [DataMember]
        public int HelpdeskTypeI3D { get; set; }

        [DataMember]
        public int MainCategoryI3D { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int HelpdeskStateI3D { get; set; }

        /// <summary>
        /// Not initialized, so it is null unless the sender provides a list.
        /// </summary>
        [DataMember]
        public List<int> EditorI3Ds { get; set; }

        [DataMember]
        public bool AssignDefaultDepartment { get; set; }

        [DataMember]
        public bool AddToGeneralAgreementContract { get; set; }

        [DataMember]
        public bool Adviser1 { get; set; }

        [DataMember]
        public bool Adviser2 { get; set; }

        [DataMember]
        public bool Adviser3 { get; set; }

        [DataMember]
        public bool Adviser4 { get; set; }

        [DataMember]
        public bool Adviser5 { get; set; }

        [DataMember]
        public bool Adviser6 { get; set; }
    }
}
