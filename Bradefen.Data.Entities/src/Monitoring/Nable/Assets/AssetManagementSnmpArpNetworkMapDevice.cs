using System.Collections;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Snmp Arp network map device details
    /// </summary>
    public class AssetManagementSnmpArpNetworkMapDevice : BaseEntity
    {
        /// <summary>
        /// Get/Set network map device id
        /// </summary>
        public virtual int? ParentI3D { get; set; }
        /// <summary>
        /// Get/Set snmp detail identity
        /// </summary>
        public virtual int SnmpDetailI3D { get; set; }
        /// <summary>
        /// Get/Set network map device name
        /// </summary>
        public string NetworkMapName { get; set; }
        /// <summary>
        /// Get/Set network map device description
        /// </summary>
        public string NetworkMapDescription { get; set; }
        /// <summary>
        /// Get/Set indicates whether network map device is a swtich
        /// </summary>
        public bool IsSwitch { get; set; }
        /// <summary>
        /// Get/Set indicates whether network map device is a workstation
        /// </summary>
        public bool IsWorkstation { get; set; }
        /// <summary>
        /// Get/Set indicates whether network map device is a printer
        /// </summary>
        public bool IsPrinter { get; set; }
        /// <summary>
        /// Get/Set network map IP address
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// Get/Set indicates whether network map device is active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        ///Get/Set Snmp arp networkmap mapped segments
        /// </summary>
        public virtual IList<AssetManagementSnmpArpSegmentMap> SnmpArpSegmentMaps { get; set; }
        /// <summary>
        ///Get/Set Interface and Ip bindings of network map model
        /// </summary>
        public virtual IList<AssetManagementSnmpArpInterfaceIpMap> SnmpArpInterfaceIpMaps { get; set; }
        /// <summary>
        /// Get/Set connected network map devices
        /// </summary>
        public IList<AssetManagementSnmpArpNetworkMapDevice> ConnectedSnmpArpNetworkMapDeviceDetails { get; set; }
    }
}
