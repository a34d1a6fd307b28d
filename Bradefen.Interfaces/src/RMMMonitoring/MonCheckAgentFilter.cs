/*
 * Narrows agent checks by one device id and a list of check intervals, serialized as a data
 * contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCheckAgentFilter
    {
        /// <summary>
        /// A single int, not a list, so an unset value is 0 rather than null.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public List<MonCheckInterval> Intervals { get; set; }
    }
}
