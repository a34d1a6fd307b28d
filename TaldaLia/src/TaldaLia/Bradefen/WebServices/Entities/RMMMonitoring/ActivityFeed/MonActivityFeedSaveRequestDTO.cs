/*
 * Input for creating or updating an activity feed entry. It mirrors MonActivityFeedDTO member for
 * member, except that CreatedAt is nullable, so a caller may send an entry without a timestamp.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
    [DataContract]
    public class MonActivityFeedSaveRequestDTO : BaseDTO
    {
        [DataMember]
        public int? UserI3D { get; set; }

        [DataMember]
        public int? WebAccountI3D { get; set; }

        [DataMember]
        public MonSourceKind SourceKind { get; set; }

        [DataMember]
        public int TargetI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric TargetType { get; set; }

        /// <summary>
        /// The secondary and tertiary targets are each an id and kind pair, and this type does not
        /// require both halves of a pair to be set together.
        /// </summary>
        [DataMember]
        public int? SecondTargetI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? SecondTargetType { get; set; }

        /// <summary>
        /// The third target id, serialized alongside its type.
        /// </summary>
        [DataMember]
        public int? TertTargetI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? TertTargetType { get; set; }

        [DataMember]
        public MonActivityKind ActivityKind { get; set; }

        [DataMember]
        public MonActivityLevel ActivityLevel { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DateTime? CreatedAt { get; set; }
    }
}
