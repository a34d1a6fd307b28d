/*
 * Maps a network adapter entity to its table for NHibernate, keyed by I3D, with each property in a
 * column named after it. The device is kept as the plain key DeviceI3D. The adapter's IP
 * configuration lives in its own table, which points back through NetworkAdapterI3D, and is not
 * loaded from this map.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A network adapter of a device.
/// Names: table from update script 10127, IPAddress from 50757; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementNetworkAdapterMaps : ClassMap<AssetManagementNetworkAdapter>
{
    public AssetManagementNetworkAdapterMaps()
    {
        Table("AssetManagementNetworkAdapter");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Manufacturer).Column("Manufacturer");
        Map(m => m.Description).Column("Description");
        Map(m => m.MACAddress).Column("MACAddress");
        Map(m => m.Gateway).Column("Gateway");
        // The IP address, subnet masks, gateway and DNS servers are each a single column on the
        // adapter row, separate from the configuration table's columns.
        Map(m => m.IPAddress).Column("IPAddress");
        Map(m => m.IpSubnetMask).Column("IpSubnetMask");
        Map(m => m.Ipv6Address).Column("Ipv6Address");
        Map(m => m.Ipv6SubnetMask).Column("Ipv6SubnetMask");
        Map(m => m.DNSServer).Column("DNSServer");
        Map(m => m.DHCPServer).Column("DHCPServer");
        Map(m => m.SecondaryDNSServer).Column("SecondaryDNSServer");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.MaxSpeed).Column("MaxSpeed");
        Map(m => m.Speed).Column("Speed");
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        // AdapterTypeId and NetConnectionStatus go through custom types. Neither is marked
        // Nullable, unlike StatusInfo above.
        Map(m => m.AdapterTypeId).Column("AdapterTypeId").CustomType<AssetManagementNetworkAdapterTyp>();
        Map(m => m.NetConnectionStatus).Column("NetConnectionStatus").CustomType<NetworkAdapterNetConnectionStatus>();
        Map(m => m.IsPhysicalAdapter).Column("IsPhysicalAdapter");
        Map(m => m.IsNetEnabled).Column("IsNetEnabled");
    }
}
