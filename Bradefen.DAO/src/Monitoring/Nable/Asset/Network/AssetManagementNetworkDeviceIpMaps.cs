using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// An IP address of a network device.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementNetworkDeviceIpMaps : ClassMap<AssetManagementNetworkDeviceIp>
{
    public AssetManagementNetworkDeviceIpMaps()
    {
        Table("AssetManagementNetworkDeviceIps");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NetworkDeviceI3D).Column("NetworkDeviceI3D");
        Map(m => m.IPAddress).Column("IPAddress");
    }
}
