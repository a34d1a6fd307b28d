/*
 * Describes one stored entry of the RMM activity feed: the user or web account that caused it
 * (both optional), its source, up to three targets each paired with an object kind, the activity
 * kind and level, a message and a creation time. The primary target is required, while the second
 * and tertiary id and kind pairs are nullable, so an entry can reference one, two or three
 * objects.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
    [DataContract]
    public class MonActivityFeedDTO : BaseDTO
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

        [DataMember]
        public int? SecondTargetI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? SecondTargetType { get; set; }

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

        /// <summary>
        /// Non-nullable here, so an unset value serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }
}
