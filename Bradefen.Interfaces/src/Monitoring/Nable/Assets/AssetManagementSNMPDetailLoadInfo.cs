/*
 * Data contract made of three boolean flags, each choosing whether one related SNMP data set is
 * loaded alongside the detail.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    [DataContract]
    public class AssetManagementSNMPDetailLoadInfo
    {
        [DataMember]
        public bool LoadSnmpArpAppCache { get; set; }

        [DataMember]
        public bool LoadSnmpArpRoutings { get; set; }

        [DataMember]
        public bool LoadSnmpArpNetworkMapDeviceDetail { get; set; }
    }
}
