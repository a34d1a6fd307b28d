/*
 * Holds int id lists for the assignments, their checks and their devices as data contract members,
 * each null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCheckToDeviceAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> MonCheckI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

    }
}
