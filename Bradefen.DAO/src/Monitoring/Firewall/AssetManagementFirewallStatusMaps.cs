using Bradefen.Data.Entities.Monitoring.Firewall;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Firewall;

/// <summary>
/// The state of one firewall profile of a device.
/// Names: table named by update scripts 50176/50177 (CreateTableAssetManagementFirewallStatus) and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementFirewallStatusMaps : ClassMap<AssetManagementFirewallStatus>
{
    public AssetManagementFirewallStatusMaps()
    {
        Table("AssetManagementFirewallStatus");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ProfileName).Column("ProfileName");
        Map(m => m.Status).Column("Status");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
