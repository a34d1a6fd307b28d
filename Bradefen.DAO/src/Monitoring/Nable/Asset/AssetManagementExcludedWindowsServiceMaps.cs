using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A Windows service left out of monitoring. Names: table ExcludedWindowsServices after statement
/// CreateTableExcludedWindowsServices of update script 50334; the column after the property (chosen here).
/// </summary>
public class AssetManagementExcludedWindowsServiceMaps : BaseMaps<AssetManagementExcludedWindowsService>
{
    public AssetManagementExcludedWindowsServiceMaps()
    {
        Table("ExcludedWindowsServices");
        Map(x => x.ServiceName);
    }
}
