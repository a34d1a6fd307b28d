/*
 * Carries the configuration of one network adapter as a data contract: a link to the adapter
 * record by NetworkAdapterI3D, an adapter Index and DeviceId, and its DHCP, DNS, IP, IPX, TCP and
 * WINS settings. Every member is a plain auto-property, so the class holds no logic and applies no
 * checks, and values pass through exactly as set.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, so a new property
    /// added without that attribute is left out of the serialized form. The route template names
    /// its key placeholder Ientityi3d, not I3D as in the sibling entities.
    /// </summary>
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/networkmapdevice/configuration/{Ientityi3d?}", Group = "Monitoring/AssetManagement")]
	public class AssetManagementNetworkAdapterConfigurationDTO : BaseDTO
	{
        /// <summary>
        /// NetworkAdapterI3D and Index are the only non-nullable members, so an unset value here is
        /// sent as 0 rather than null.
        /// </summary>
        [DataMember]
        public int NetworkAdapterI3D { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public int Index { get; set; }

        /// <summary>
        /// From here on the flags and numbers are nullable, so null stays distinct from false or 0.
        /// </summary>
        [DataMember]
        public bool? DHCPEnabled { get; set; }

        [DataMember]
        public string DHCPServer { get; set; }

        /// <summary>
        /// Both lease times are nullable, and nothing here checks that Obtained comes before
        /// Expires.
        /// </summary>
        [DataMember]
        public DateTime? DHCPLeaseExpires { get; set; }

        [DataMember]
        public DateTime? DHCPLeaseObtained { get; set; }

        [DataMember]
        public string DNSDomain { get; set; }

        [DataMember]
        public bool? DNSEnabledForWINSResolution { get; set; }

        [DataMember]
        public string DNSHostName { get; set; }

        [DataMember]
        public bool? DomainDNSRegistrationEnabled { get; set; }

        [DataMember]
        public int? ForwardBufferMemory { get; set; }

        [DataMember]
        public bool? FullDNSRegistrationEnabled { get; set; }

        /// <summary>
        /// A nullable enum, so null stays distinct from every defined level, including the enum's
        /// zero value.
        /// </summary>
        [DataMember]
        public AssetManagementNetworkAdapterConfigurationIGMPLevel? IGMPLevel { get; set; }

        [DataMember]
        public int? InterfaceIndex { get; set; }

        [DataMember]
        public int? IPConnectionMetric { get; set; }

        [DataMember]
        public bool? IPEnabled { get; set; }

        [DataMember]
        public bool? IPFilterSecurityEnabled { get; set; }

        [DataMember]
        public bool? IPPortSecurityEnabled { get; set; }

        [DataMember]
        public bool? IPUseZeroBroadcast { get; set; }

        [DataMember]
        public string IPXAddress { get; set; }
        [DataMember]
        public bool? IPXEnabled { get; set; }

        [DataMember]
        public int? KeepAliveInterval { get; set; }

        [DataMember]
        public int? KeepAliveTime { get; set; }

        /// <summary>
        /// A plain string, so no MAC address format is checked here.
        /// </summary>
        [DataMember]
        public string MACAddress { get; set; }

        [DataMember]
        public int? MTU { get; set; }

        [DataMember]
        public int? NumForwardPackets { get; set; }

        [DataMember]
        public bool? PMTUBHDetectEnabled { get; set; }

        [DataMember]
        public bool? PMTUDiscoveryEnabled { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string SettingID { get; set; }

        /// <summary>
        /// Also a nullable enum, with null kept apart from every defined option.
        /// </summary>
        [DataMember]
        public AssetManagementNetworkAdapterConfigurationTcpipNetbiosOption? TcpipNetbiosOptions { get; set; }

        [DataMember]
        public int? TcpMaxConnectRetransmissions { get; set; }

        [DataMember]
        public int? TcpMaxDataRetransmissions { get; set; }

        [DataMember]
        public int? TcpNumConnections { get; set; }

        [DataMember]
        public bool? TcpUseRFC1122UrgentPointer { get; set; }

        [DataMember]
        public int? TcpWindowSize { get; set; }

        [DataMember]
        public bool? WINSEnableLMHostsLookup { get; set; }

        [DataMember]
        public string WINSHostLookupFile { get; set; }

        [DataMember]
        public string WINSPrimaryServer { get; set; }

        [DataMember]
        public string WINSScopeID { get; set; }

        [DataMember]
        public string WINSSecondaryServer { get; set; }
    }
}
