/*
 * Describes one device on an SNMP ARP network map: its name, description, IP address and role
 * flags, plus its segment maps, interface IP maps and connected devices as nested lists. The
 * connected-device list holds this same type, so the structure nests as deep as the sender builds
 * it.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/networkmapdevice/{I3D?}{?ConvertID}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSnmpArpNetworkMapDeviceDTO : BaseDTO
    {
        /// <summary>
        /// Nullable, so a device without a parent sends null rather than 0.
        /// </summary>
        [DataMember]
        public virtual int? ParentI3D { get; set; }

        [DataMember]
        public virtual int SnmpDetailI3D { get; set; }

        [DataMember]
        public string NetworkMapName { get; set; }

        [DataMember]
        public string NetworkMapDescription { get; set; }

        /// <summary>
        /// IsSwitch, IsWorkstation and IsPrinter are independent booleans, so nothing stops several
        /// of them, or none, from being true.
        /// </summary>
        [DataMember]
        public bool IsSwitch { get; set; }

        [DataMember]
        public bool IsWorkstation { get; set; }

        [DataMember]
        public bool IsPrinter { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSnmpArpSegmentMapDTO> SnmpArpSegmentMaps { get; set; }

        [DataMember]
        public virtual IList<AssetManagementSnmpArpInterfaceIpMapDTO> SnmpArpInterfaceIpMaps { get; set; }

        [DataMember]
        public IList<AssetManagementSnmpArpNetworkMapDeviceDTO> ConnectedSnmpArpNetworkMapDeviceDetails { get; set; }
    }
}
