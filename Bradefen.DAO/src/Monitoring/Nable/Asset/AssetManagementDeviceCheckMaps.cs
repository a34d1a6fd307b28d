using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A check configuration assigned to a device. Names: table AssetManagementDeviceChecks named by update script 10214;
/// columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceCheckMaps : BaseMaps<AssetManagementDeviceCheck>
{
    public AssetManagementDeviceCheckMaps()
    {
        Table("AssetManagementDeviceChecks");
        Map(x => x.CheckConfigurationI3D);
        Map(x => x.DeviceI3D);
    }
}
