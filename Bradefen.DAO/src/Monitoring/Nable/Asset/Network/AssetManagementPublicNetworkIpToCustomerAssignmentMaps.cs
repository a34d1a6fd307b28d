using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using Bradefen.Interfaces;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// The assignment of a public IP address to a customer and one of its assets.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementPublicNetworkIpToCustomerAssignmentMaps : ClassMap<AssetManagementPublicNetworkIpToCustomerAssignment>
{
    public AssetManagementPublicNetworkIpToCustomerAssignmentMaps()
    {
        Table("AssetManagementPublicNetworkIpToCustomerAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.PublicNetworkIPI3D).Column("PublicNetworkIPI3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D").Nullable();
        Map(m => m.AssetType).Column("AssetType").CustomType<BradefenObjectKindNumeric>().Nullable();
    }
}
