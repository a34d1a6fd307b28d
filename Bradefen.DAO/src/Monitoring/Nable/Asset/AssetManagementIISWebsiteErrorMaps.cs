using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A custom error handler of an IIS website. Names chosen here (no script names the table): table after the class and
/// its neighbours AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the
/// properties.
/// </summary>
public class AssetManagementIISWebsiteErrorMaps : BaseMaps<AssetManagementIISWebsiteError>
{
    public AssetManagementIISWebsiteErrorMaps()
    {
        Table("AssetManagementIISWebsiteErrors");
        Map(x => x.IISWebsiteI3D);
        Map(x => x.HandlerType);
        Map(x => x.HttpErrorCode);
        Map(x => x.HttpErrorSubcode);
        Map(x => x.HandlerLocation).Length(int.MaxValue);
        Map(x => x.WebsiteErrorStringID);
    }
}
