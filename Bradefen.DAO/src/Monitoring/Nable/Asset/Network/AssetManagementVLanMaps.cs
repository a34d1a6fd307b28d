using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// A VLAN of a customer.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVLanMaps : ClassMap<AssetManagementVLan>
{
    public AssetManagementVLanMaps()
    {
        Table("AssetManagementVLans");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
        Map(m => m.VlanID).Column("VlanID");
        Map(m => m.LowerIP).Column("LowerIP");
        Map(m => m.UpperIP).Column("UpperIP");
        Map(m => m.SubnetMask).Column("SubnetMask");
        Map(m => m.CustomerAssignmentI3D).Column("CustomerAssignmentI3D").Nullable();
    }
}
