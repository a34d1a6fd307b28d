/*
 * Gathers id lists, check intervals and check types, plus an optional template flag, into one data
 * contract for selecting checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCheckFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<MonCheckInterval> Intervals { get; set; }

        [DataMember]
        public List<MonCheckType> CheckTypes { get; set; }

        /// <summary>
        /// bool? has three states: true, false and null for not set.
        /// </summary>
        [DataMember]
        public bool? IsTemplate { get; set; }
    }
}
