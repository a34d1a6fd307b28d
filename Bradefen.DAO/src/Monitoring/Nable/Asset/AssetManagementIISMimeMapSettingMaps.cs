using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A file extension's MIME type on an IIS server. Names chosen here (no script names the table): table after the class
/// and its neighbours AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the
/// properties.
/// </summary>
public class AssetManagementIISMimeMapSettingMaps : BaseMaps<AssetManagementIISMimeMapSetting>
{
    public AssetManagementIISMimeMapSettingMaps()
    {
        Table("AssetManagementIISMimeMapSettings");
        Map(x => x.IISServerI3D);
        Map(x => x.Extension);
        Map(x => x.MimeType);
    }
}
