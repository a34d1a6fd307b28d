/*
 * Data contract filter for firewall status with two integer id lists, I3Ds and DeviceI3Ds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Firewall
{
    [DataContract]
    public class AssetManagementFirewallStatusFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }
    }
}
