/*
 * Filter for scheduler profile assignments by I3Ds, device I3Ds and a single ProfileI3D. Its
 * properties carry DataMember, but the class carries no DataContract attribute.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Dalrotia
{
    public class AssetManagementDalrotiaSchedulerProfileAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public int ProfileI3D { get; set; }
    }
}
