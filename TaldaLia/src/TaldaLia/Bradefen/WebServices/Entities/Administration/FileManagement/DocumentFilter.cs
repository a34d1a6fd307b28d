/*
 * Carries document search criteria across the web service as a WCF data contract: free text,
 * version, document type, referenced object kind, a size range, creator and changer I3Ds, and
 * creation and change date ranges. Every member is a nullable or reference type, so a sender can
 * leave any criterion unset instead of sending false or 0.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement
{
    [DataContract]
    public class DocumentFilter
    {
        [DataMember]
        public String SearchText { get; set; }

        [DataMember]
        public bool? OnlyNewestVersion { get; set; }

        [DataMember]
        public int? Version { get; set; }

        [DataMember]
        public int? DocumentType { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? DocumentReferenceObjectKind { get; set; }

        /// <summary>
        /// Min and max are separate nullable ints, so one bound can be sent without the other.
        /// </summary>
        [DataMember]
        public int? DocumentSizeMin { get; set; }

        [DataMember]
        public int? DocumentSizeMax { get; set; }

        [DataMember]
        public int? CreatedByI3D { get; set; }

        /// <summary>
        /// The creation and change windows are each a from/until pair of nullable DateTimes, and
        /// either end of a pair may be omitted.
        /// </summary>
        [DataMember]
        public DateTime? CreatedFrom { get; set; }

        [DataMember]
        public DateTime? CreatedUntil { get; set; }

        [DataMember]
        public int? LastChangedByI3D { get; set; }

        [DataMember]
        public DateTime? ChangedFrom { get; set; }

        [DataMember]
        public DateTime? ChangedUntil { get; set; }
    }
}
