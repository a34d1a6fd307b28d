/*
 * Describes one action within a telemarketing: caption, comment, reference and template keys,
 * status, reference kind, an optional date and a sort order.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Marketing;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
    [DataContract]
    public class TelemarketingActionDTO : BaseDTO
    {
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public int TelemarketingReferencesI3D { get; set; }
        [DataMember]
        public int TelemarketingActionTemplatesI3D { get; set; }
        /// <summary>
        /// Status is a plain int here, while TelemarketingReferenceDTO uses the TelemarketingStatus
        /// enum.
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public TelemarketingReferenceKind ReferenceKind { get; set; }
        /// <summary>
        /// Null means no date is set.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public int SortOrder { get; set; }

    }

}
