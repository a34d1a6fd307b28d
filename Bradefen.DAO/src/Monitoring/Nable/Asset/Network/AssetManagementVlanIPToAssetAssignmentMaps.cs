using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using Bradefen.Interfaces;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// The assignment of a VLAN IP address to an asset.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVlanIPToAssetAssignmentMaps : ClassMap<AssetManagementVlanIPToAssetAssignment>
{
    public AssetManagementVlanIPToAssetAssignmentMaps()
    {
        Table("AssetManagementVlanIPToAssetAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VlanIPI3D).Column("VlanIPI3D");
        Map(m => m.AssetI3D).Column("AssetI3D");
        Map(m => m.AssetType).Column("AssetType").CustomType<BradefenObjectKindNumeric>();
    }
}
