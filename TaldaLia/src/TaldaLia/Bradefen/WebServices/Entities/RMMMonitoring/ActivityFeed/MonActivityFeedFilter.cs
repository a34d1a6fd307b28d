/*
 * Collects the criteria for querying activity feed entries: lists of ids, sources, target types,
 * activity kinds and levels, plus a From and To time range. The lists have no initializer, so each
 * one stays null until a caller sets it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
    [DataContract]
    public class MonActivityFeedFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> UserI3Ds { get; set; }

        [DataMember]
        public List<int> WebAccountI3Ds { get; set; }

        [DataMember]
        public List<MonSourceKind> SourceKinds { get; set; }

        [DataMember]
        public List<int> TargetI3Ds { get; set; }

        [DataMember]
        public List<BradefenObjectKindNumeric> TargetTypes { get; set; }

        [DataMember]
        public List<MonActivityKind> ActivityKinds { get; set; }

        [DataMember]
        public List<MonActivityLevel> ActivityLevels { get; set; }

        /// <summary>
        /// From and To are non-nullable, so an unset bound serializes as DateTime.MinValue, and
        /// nothing here checks that From comes before To.
        /// </summary>
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }
    }
}
