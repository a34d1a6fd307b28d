using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device's dependency on a Windows service or an application. Table AssetManagementDeviceDependencies and its
/// DeviceI3D from update script 50890; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceDependencyMaps : BaseMaps<AssetManagementDeviceDependency>
{
    public AssetManagementDeviceDependencyMaps()
    {
        Table("AssetManagementDeviceDependencies");
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.WindowsServicesI3D).Nullable();
        Map(x => x.ApplicationI3D).Nullable();
    }
}
