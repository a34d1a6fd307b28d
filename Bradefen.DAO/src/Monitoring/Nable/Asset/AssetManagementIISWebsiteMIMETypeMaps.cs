using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A MIME type of an IIS website. Names chosen here (no script names the table): table after the class and its
/// neighbours AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the properties.
/// </summary>
public class AssetManagementIISWebsiteMIMETypeMaps : BaseMaps<AssetManagementIISWebsiteMIMEType>
{
    public AssetManagementIISWebsiteMIMETypeMaps()
    {
        Table("AssetManagementIISWebsiteMIMETypes");
        Map(x => x.IISWebsiteI3D);
        Map(x => x.Extension);
        Map(x => x.MimeType);
    }
}
