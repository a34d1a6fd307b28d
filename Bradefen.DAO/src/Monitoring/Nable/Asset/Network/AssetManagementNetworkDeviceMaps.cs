using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// A network device of a customer, documented by hand.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementNetworkDeviceMaps : ClassMap<AssetManagementNetworkDevice>
{
    public AssetManagementNetworkDeviceMaps()
    {
        Table("AssetManagementNetworkDevices");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
        Map(m => m.DeviceKind).Column("DeviceKind");
        Map(m => m.MacAddress).Column("MacAddress");
        Map(m => m.CustomerAssignmentI3D).Column("CustomerAssignmentI3D").Nullable();
    }
}
