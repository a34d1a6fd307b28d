using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A script map of an IIS website. Names chosen here (no script names the table): table after the class and its
/// neighbours AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the properties.
/// </summary>
public class AssetManagementIISWebsiteScriptMapMaps : BaseMaps<AssetManagementIISWebsiteScriptMap>
{
    public AssetManagementIISWebsiteScriptMapMaps()
    {
        Table("AssetManagementIISWebsiteScriptMaps");
        Map(x => x.IISWebsiteI3D);
        Map(x => x.Extensions).Length(int.MaxValue);
        Map(x => x.IncludedVerbs).Length(int.MaxValue);
        Map(x => x.ScriptProcessor).Length(int.MaxValue);
    }
}
