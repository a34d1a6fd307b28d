/*
 * Holds the IP configuration of one network adapter as a flat set of settable properties. It
 * covers DHCP lease data, DNS and WINS settings, TCP/IP tuning values, IPX and path MTU flags.
 * Most value-type fields are nullable, so a missing value stays null rather than turning into
 * false or 0; only NetworkAdapterI3D and Index are plain ints. It derives from BaseEntity, is
 * Serializable, and contains no logic.
 */
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementNetworkAdapterConfiguration : BaseEntity
    {

        /// <summary>
        /// Plain int that refers to the adapter by number rather than by object reference; it reads
        /// 0 until set.
        /// </summary>
        public virtual int NetworkAdapterI3D
        {
            get;
            set;
        }

        public virtual string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so 0 is both the default and a possible real value. Code reading it cannot
        /// tell an unset Index from index 0.
        /// </summary>
        public virtual int Index
        {
            get;
            set;
        }

        public virtual bool? DHCPEnabled
        {
            get;
            set;
        }

        public virtual string DHCPServer
        {
            get;
            set;
        }

        /// <summary>
        /// The two lease times are nullable DateTime values that may each be null on its own. No
        /// ordering between obtained and expires is enforced in this class.
        /// </summary>
        public virtual DateTime? DHCPLeaseExpires
        {
            get;
            set;
        }

        public virtual DateTime? DHCPLeaseObtained
        {
            get;
            set;
        }

        public virtual string DNSDomain
        {
            get;
            set;
        }

        public virtual bool? DNSEnabledForWINSResolution
        {
            get;
            set;
        }

        public virtual string DNSHostName
        {
            get;
            set;
        }

        public virtual bool? DomainDNSRegistrationEnabled
        {
            get;
            set;
        }

        public virtual int? ForwardBufferMemory
        {
            get;
            set;
        }

        public virtual bool? FullDNSRegistrationEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable enum from the AssetManagement interfaces namespace; null is distinct from the
        /// enum's zero member.
        /// </summary>
        public virtual AssetManagementNetworkAdapterConfigurationIGMPLevel? IGMPLevel
        {
            get;
            set;
        }

        public virtual int? InterfaceIndex
        {
            get;
            set;
        }

        public virtual int? IPConnectionMetric
        {
            get;
            set;
        }

        public virtual bool? IPEnabled
        {
            get;
            set;
        }

        public virtual bool? IPFilterSecurityEnabled
        {
            get;
            set;
        }

        public virtual bool? IPPortSecurityEnabled
        {
            get;
            set;
        }

        public virtual bool? IPUseZeroBroadcast
        {
            get;
            set;
        }

        public virtual string IPXAddress
        {
            get;
            set;
        }

        public virtual bool? IPXEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// KeepAliveInterval and KeepAliveTime are nullable ints with no unit given in this class.
        /// </summary>
        public virtual int? KeepAliveInterval
        {
            get;
            set;
        }

        public virtual int? KeepAliveTime
        {
            get;
            set;
        }

        public virtual string MACAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable int; null means no MTU value was stored, not a size of 0.
        /// </summary>
        public virtual int? MTU
        {
            get;
            set;
        }

        public virtual int? NumForwardPackets
        {
            get;
            set;
        }

        public virtual bool? PMTUBHDetectEnabled
        {
            get;
            set;
        }

        public virtual bool? PMTUDiscoveryEnabled
        {
            get;
            set;
        }

        public virtual string ServiceName
        {
            get;
            set;
        }

        public virtual string SettingID
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable enum, like IGMPLevel, so an option that was never set stays null.
        /// </summary>
        public virtual AssetManagementNetworkAdapterConfigurationTcpipNetbiosOption? TcpipNetbiosOptions
        {
            get;
            set;
        }

        /// <summary>
        /// The retransmission limits, connection count and window size are nullable ints, stored as
        /// given with no range check.
        /// </summary>
        public virtual int? TcpMaxConnectRetransmissions
        {
            get;
            set;
        }

        public virtual int? TcpMaxDataRetransmissions
        {
            get;
            set;
        }

        public virtual int? TcpNumConnections
        {
            get;
            set;
        }

        public virtual bool? TcpUseRFC1122UrgentPointer
        {
            get;
            set;
        }

        public virtual int? TcpWindowSize
        {
            get;
            set;
        }

        public virtual bool? WINSEnableLMHostsLookup
        {
            get;
            set;
        }

        /// <summary>
        /// The WINS text fields may each be null independently of WINSEnableLMHostsLookup.
        /// </summary>
        public virtual string WINSHostLookupFile
        {
            get;
            set;
        }

        public virtual string WINSPrimaryServer
        {
            get;
            set;
        }

        public virtual string WINSScopeID
        {
            get;
            set;
        }

        public virtual string WINSSecondaryServer
        {
            get;
            set;
        }
    }
}
