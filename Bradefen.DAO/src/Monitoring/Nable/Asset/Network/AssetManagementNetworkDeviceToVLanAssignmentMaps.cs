using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// The assignment of a network device to a VLAN.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementNetworkDeviceToVLanAssignmentMaps : ClassMap<AssetManagementNetworkDeviceToVLanAssignment>
{
    public AssetManagementNetworkDeviceToVLanAssignmentMaps()
    {
        Table("AssetManagementNetworkDeviceToVLanAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NetworkDeviceI3D).Column("NetworkDeviceI3D");
        Map(m => m.VLanI3D).Column("VLanI3D");
    }
}
