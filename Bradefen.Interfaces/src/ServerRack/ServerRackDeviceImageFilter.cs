/*
 * Data contract for selecting server rack device images by image, device and Snmp ids, plus a
 * nullable FilterUseOrCondition flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ServerRack
{
    [DataContract]
    public class ServerRackDeviceImageFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> DeviceI3ds { get; set; }
        [DataMember]
        public List<int> SnmpI3ds { get; set; }
        [DataMember]
        public bool? FilterUseOrCondition { get; set; }
    }
}
