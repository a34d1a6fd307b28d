using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// A switch of a customer, documented by hand.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementSwitchMaps : ClassMap<AssetManagementSwitch>
{
    public AssetManagementSwitchMaps()
    {
        Table("AssetManagementSwitches");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
        Map(m => m.Model).Column("Model");
        Map(m => m.MacAddress).Column("MacAddress");
        Map(m => m.Type).Column("Type");
        Map(m => m.FirmwareVersion).Column("FirmwareVersion");
        Map(m => m.ManagementIP).Column("ManagementIP");
        Map(m => m.PortCount).Column("PortCount");
        Map(m => m.CustomerAssignmentI3D).Column("CustomerAssignmentI3D").Nullable();
    }
}
