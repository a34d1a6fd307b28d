/*
 * Pairs int task ids with device Guids, not int device ids, in a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.RMMAgent
{
    [DataContract]
    public class RMMAgentTasksFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<Guid> DeviceGuids { get; set; }
    }
}
