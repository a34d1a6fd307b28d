/*
 * Links a telemarketing to a referenced record: telemarketing, parent and reference keys, the
 * reference kind and status, optional status-text and flag keys, a search string and a caption.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Marketing;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
    [DataContract]
    public class TelemarketingReferenceDTO : BaseDTO
    {
        [DataMember]
        public int TelemarketingI3D { get; set; }
        [DataMember]
        public int ParentI3D { get; set; }
        [DataMember]
        public int ReferenceI3D { get; set; }
        [DataMember]
        public TelemarketingReferenceKind ReferenceKind { get; set; }
        [DataMember]
        public TelemarketingStatus Status { get; set; }
        /// <summary>
        /// Null means no status text is attached. The non-nullable keys above default to 0 instead.
        /// </summary>
        [DataMember]
        public int? TelemarketingStatusTextI3D { get; set; }
        [DataMember]
        public string Search { get; set; }
        [DataMember]
        public int? FlagI3D { get; set; }
        [DataMember]
        public string Caption { get; set; }

    }

}
