using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A Windows service of a device.
/// Names: table, DeviceI3D, ServiceName and Caption from update script 50836; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementServiceMaps : ClassMap<AssetManagementService>
{
    public AssetManagementServiceMaps()
    {
        Table("AssetManagementService");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Caption).Column("Caption");
        Map(m => m.ExecutableName).Column("ExecutableName");
        Map(m => m.ServiceName).Column("ServiceName");
        Map(m => m.StartupType).Column("StartupType");
        Map(m => m.UserAccount).Column("UserAccount");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Description).Column("Description");
        Map(m => m.DisplayName).Column("DisplayName");
        Map(m => m.ProcessId).Column("ProcessId").Nullable();
        Map(m => m.Started).Column("Started").Nullable();
        Map(m => m.StartMode).Column("StartMode");
        Map(m => m.State).Column("State");
        Map(m => m.Status).Column("Status");
    }
}
