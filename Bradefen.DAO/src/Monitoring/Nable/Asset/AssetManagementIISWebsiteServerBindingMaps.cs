using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A binding of an IIS website. Names chosen here (no script names the table): table after the class and its neighbours
/// AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the properties.
/// </summary>
public class AssetManagementIISWebsiteServerBindingMaps : BaseMaps<AssetManagementIISWebsiteServerBinding>
{
    public AssetManagementIISWebsiteServerBindingMaps()
    {
        Table("AssetManagementIISWebsiteServerBindings");
        Map(x => x.IISWebsiteI3D);
        Map(x => x.IP);
        Map(x => x.Port);
        Map(x => x.HostName);
        Map(x => x.IsSecureServer);
    }
}
