using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The restart settings of a device, saved alone on the device row; the kind and message go to the restart history only.
/// Names: table AssetManagementDevices (update scripts 10127, 50835 IsScheduleDeviceRestart and DeviceRestartDateTime); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceRestartUpdateEntityMaps : ClassMap<AssetManagementDeviceRestartUpdateEntity>
{
    public AssetManagementDeviceRestartUpdateEntityMaps()
    {
        Table("AssetManagementDevices");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.IsDeviceRestart).Column("IsDeviceRestart");
        Map(m => m.IsScheduleDeviceRestart).Column("IsScheduleDeviceRestart");
        Map(m => m.DeviceRestartDateTime).Column("DeviceRestartDateTime").Nullable();
    }
}
