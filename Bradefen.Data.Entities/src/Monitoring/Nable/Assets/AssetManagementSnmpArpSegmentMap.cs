using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SNMP ARP segment mapping
    /// </summary>
    public class AssetManagementSnmpArpSegmentMap : BaseEntity
    {
        /// <summary>
        /// Get/Set SNMP ARP Network Map Id
        /// </summary>
        [DataMember]
        public int SnmpArpNetworkMapDeviceI3D { get; set; }
        /// <summary>
        /// Get/Set Segment Name
        /// </summary>
        [DataMember]
        public string SegmentMapName { get; set; }
        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
    }
}
