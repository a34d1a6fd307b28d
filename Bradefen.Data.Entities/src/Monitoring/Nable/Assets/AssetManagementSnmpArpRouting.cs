using Bradefen.Data;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Snmp Arp Routing Information
    /// </summary>
    public class AssetManagementSnmpArpRouting : BaseEntity
    {
        /// <summary>
        /// Get/Set SnmpDetail Id
        /// </summary>
        public virtual int SnmpDetailI3D { get; set; }
        /// <summary>
        /// Get/Set SnmpArpRouting Destination
        /// </summary>
        public string RoutingDestination { get; set; }
        /// <summary>
        /// Get/Set SnmpArpRouting Subnet
        /// </summary>
        public string RoutingSubnet { get; set; }
        /// <summary>
        /// Get/Set SnmpArpRouting Gateway
        /// </summary>
        public string Gateway { get; set; }
        /// <summary>
        /// Get/Set SnmpArpRouting Metric
        /// </summary>
        public string RoutingMetric { get; set; }
        /// <summary>
        /// Get/Set SnmpArpRouting IsActive
        /// </summary>
        public bool IsActive { get; set; }
    }
}
