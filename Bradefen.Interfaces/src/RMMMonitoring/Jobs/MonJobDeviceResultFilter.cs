/*
 * Holds three int id lists, for results, devices and jobs, as data contract members; all default
 * to null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobDeviceResultFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> JobI3Ds { get; set; }
    }
}
