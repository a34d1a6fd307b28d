/*
 * Filter for scheduler profiles by I3Ds or profile names. Its properties carry DataMember, but the
 * class carries no DataContract attribute.
 */
namespace Bradefen.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class AssetManagementDalrotiaSchedulerProfileFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> ProfileNames { get; set; }
    }
}
