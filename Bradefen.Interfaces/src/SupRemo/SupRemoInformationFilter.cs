/*
 * Serializable filter holding three independent id lists: customers, devices and the records' own
 * I3D values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SupRemo
{
    [DataContract]
    public class SupRemoInformationFilter
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<int> I3Ds { get; set; }
    }
}
