/*
 * Maps the IP configuration entity of a network adapter to its table for NHibernate, keyed by I3D,
 * with each property in a column of the same name. A configuration row belongs to an adapter
 * through NetworkAdapterI3D. That is a plain key, not a mapped reference, so loading a
 * configuration loads no adapter. IGMPLevel and TcpipNetbiosOptions pass through custom types from
 * the interfaces assemblies. Most flag and numeric settings are marked Nullable, so a row can hold
 * NULL for them.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The IP configuration of a network adapter.
/// Names: table named by update scripts 50234/50235 (CreateAssetManagementNetworkAdapterConfiguration); columns after the properties (chosen here), Index quoted (a keyword of SQL Server).
/// </summary>
public class AssetManagementNetworkAdapterConfigurationMaps : ClassMap<AssetManagementNetworkAdapterConfiguration>
{
    public AssetManagementNetworkAdapterConfigurationMaps()
    {
        Table("AssetManagementNetworkAdapterConfiguration");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NetworkAdapterI3D).Column("NetworkAdapterI3D");
        // The column is spelled DeviceId here, unlike the DeviceID columns of the other asset
        // tables. The string must match the database column exactly as written.
        Map(m => m.DeviceId).Column("DeviceId");
        // The backticks make NHibernate quote the name in the dialect's own way, for example
        // [Index] on SQL Server. This lets the reserved word serve as a column name; without them
        // the generated SQL would not parse.
        Map(m => m.Index).Column("`Index`");
        Map(m => m.DHCPEnabled).Column("DHCPEnabled").Nullable();
        Map(m => m.DHCPServer).Column("DHCPServer");
        Map(m => m.DHCPLeaseExpires).Column("DHCPLeaseExpires").Nullable();
        Map(m => m.DHCPLeaseObtained).Column("DHCPLeaseObtained").Nullable();
        Map(m => m.DNSDomain).Column("DNSDomain");
        Map(m => m.DNSEnabledForWINSResolution).Column("DNSEnabledForWINSResolution").Nullable();
        Map(m => m.DNSHostName).Column("DNSHostName");
        Map(m => m.DomainDNSRegistrationEnabled).Column("DomainDNSRegistrationEnabled").Nullable();
        Map(m => m.ForwardBufferMemory).Column("ForwardBufferMemory").Nullable();
        Map(m => m.FullDNSRegistrationEnabled).Column("FullDNSRegistrationEnabled").Nullable();
        // The value goes through the custom type
        // AssetManagementNetworkAdapterConfigurationIGMPLevel, and Nullable lets the column hold
        // NULL when no level is set.
        Map(m => m.IGMPLevel).Column("IGMPLevel").CustomType<AssetManagementNetworkAdapterConfigurationIGMPLevel>().Nullable();
        Map(m => m.InterfaceIndex).Column("InterfaceIndex").Nullable();
        Map(m => m.IPConnectionMetric).Column("IPConnectionMetric").Nullable();
        Map(m => m.IPEnabled).Column("IPEnabled").Nullable();
        Map(m => m.IPFilterSecurityEnabled).Column("IPFilterSecurityEnabled").Nullable();
        Map(m => m.IPPortSecurityEnabled).Column("IPPortSecurityEnabled").Nullable();
        Map(m => m.IPUseZeroBroadcast).Column("IPUseZeroBroadcast").Nullable();
        Map(m => m.IPXAddress).Column("IPXAddress");
        Map(m => m.IPXEnabled).Column("IPXEnabled").Nullable();
        Map(m => m.KeepAliveInterval).Column("KeepAliveInterval").Nullable();
        Map(m => m.KeepAliveTime).Column("KeepAliveTime").Nullable();
        Map(m => m.MACAddress).Column("MACAddress");
        Map(m => m.MTU).Column("MTU").Nullable();
        Map(m => m.NumForwardPackets).Column("NumForwardPackets").Nullable();
        Map(m => m.PMTUBHDetectEnabled).Column("PMTUBHDetectEnabled").Nullable();
        Map(m => m.PMTUDiscoveryEnabled).Column("PMTUDiscoveryEnabled").Nullable();
        Map(m => m.ServiceName).Column("ServiceName");
        Map(m => m.SettingID).Column("SettingID");
        // Same pattern as IGMPLevel: the value is stored through its custom type and NULL is
        // allowed.
        Map(m => m.TcpipNetbiosOptions).Column("TcpipNetbiosOptions").CustomType<AssetManagementNetworkAdapterConfigurationTcpipNetbiosOption>().Nullable();
        Map(m => m.TcpMaxConnectRetransmissions).Column("TcpMaxConnectRetransmissions").Nullable();
        Map(m => m.TcpMaxDataRetransmissions).Column("TcpMaxDataRetransmissions").Nullable();
        Map(m => m.TcpNumConnections).Column("TcpNumConnections").Nullable();
        Map(m => m.TcpUseRFC1122UrgentPointer).Column("TcpUseRFC1122UrgentPointer").Nullable();
        Map(m => m.TcpWindowSize).Column("TcpWindowSize").Nullable();
        Map(m => m.WINSEnableLMHostsLookup).Column("WINSEnableLMHostsLookup").Nullable();
        // The WINS text settings from here on carry no Nullable mark, unlike the WINS lookup flag
        // above.
        Map(m => m.WINSHostLookupFile).Column("WINSHostLookupFile");
        Map(m => m.WINSPrimaryServer).Column("WINSPrimaryServer");
        Map(m => m.WINSScopeID).Column("WINSScopeID");
        Map(m => m.WINSSecondaryServer).Column("WINSSecondaryServer");
    }
}
