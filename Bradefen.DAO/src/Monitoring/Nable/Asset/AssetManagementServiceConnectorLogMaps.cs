using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A log entry of a device's service connector. Table AssetManagementServiceConnectorLogs and its DeviceI3D from update
/// script 50890; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementServiceConnectorLogMaps : BaseMaps<AssetManagementServiceConnectorLog>
{
    public AssetManagementServiceConnectorLogMaps()
    {
        Table("AssetManagementServiceConnectorLogs");
        Map(x => x.DeviceI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.LogType);
        Map(x => x.LogMessage).Length(int.MaxValue);
        Map(x => x.Exception).Length(int.MaxValue);
        Map(x => x.LogDate);
    }
}
