using Bradefen.Interfaces;
using Bradefen.Interfaces.ChangeTracking;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the device snmp details
    /// </summary>
    [ChangeTrackingConfiguration(BradefenObjectKindNumeric.AssetManagementSNMPDevices)]
    public class AssetManagementSNMPDetail : BaseEntity
    {
        /// <summary>
        /// Get/Set customer id
        /// </summary>
        public virtual int? CustomerI3D { get; set; }
        /// <summary>
        /// Get/Set customer site id
        /// </summary>
        public virtual int? CustomerSiteI3D { get; set; }
        /// <summary>
        /// Get/Set device ip address
        /// </summary>
        [TrackChanges]
        public string IPAddress { get; set; }
        /// <summary>
        /// Get/Set device name
        /// </summary>
        [TrackChanges]
        public string DeviceName { get; set; }
        /// <summary>
        /// Get/Set device type
        /// </summary>
        [TrackChanges]
        public string DeviceType { get; set; }
        /// <summary>
        /// Get/Set indicates whether http is supported
        /// </summary>
        public bool IsHTTPSupported { get; set; }
        /// <summary>
        /// Get/Set device oid
        /// </summary>
        public string DeviceOID { get; set; }
        /// <summary>
        /// Get/Set indicates whether snmp is enabled
        /// </summary>
        public bool IsSNMPEnabled { get; set; }
        /// <summary>
        /// Get/Set device vendor
        /// </summary>
        [TrackChanges]
        public string Vendor { get; set; }
        /// <summary>
        /// Get/Set device mib file name
        /// </summary>
        public string MIBFileName { get; set; }
        /// <summary>
        /// Get/Set device description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Get/Set device location
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Get/Set device SSH status
        /// </summary>
        public bool IsSSHEnabled { get; set; }
        /// <summary>
        /// Get/Set device telnet status
        /// </summary>
        public bool IsTelnetEnabled { get; set; }
        /// <summary>
        /// Get/Set device http ssl status
        /// </summary>
        public bool IsHttpsSupported { get; set; }
        /// <summary>
        /// Get/Set device mac address
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// Get/Set device custom type
        /// </summary>
        public string CustomDeviceType { get; set; }
        /// <summary>
        /// Get/Set last update on
        /// </summary>
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Get/Set devcie custom name
        /// </summary>
        public string CustomDeviceName { get; set; }
        /// <summary>
        /// Get/Set device serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Collection of ARP cache entries recorded for this SNMP device. Declared virtual like the
        /// other navigation members so the data layer can substitute a lazily loaded collection;
        /// removing virtual would stop that.
        /// </summary>
        public virtual IList<AssetManagementSnmpArpAppCache> SnmpArpAppCaches { get; set; }
        /// <summary>
        /// Routing table entries for this device; each entry points back through its SnmpDetailI3D,
        /// so an entry added here should carry this record's identity.
        /// </summary>
        public virtual IList<AssetManagementSnmpArpRouting> SnmpArpRoutings { get; set; }

        /// <summary>
        /// Network map node for this device, or null when none is stored. The node points back
        /// through its own SnmpDetailI3D, and its connected devices form a graph that may contain
        /// cycles, so walk it with a visited set.
        /// </summary>
        public virtual AssetManagementSnmpArpNetworkMapDevice SnmpArpNetworkMapDeviceDetail { get; set; }

        /// <summary>
        /// Returns DeviceName as is, so the text is null when no name is set; CustomDeviceName is
        /// not considered here.
        /// </summary>
        public override string ToString() => DeviceName;

    }
}
