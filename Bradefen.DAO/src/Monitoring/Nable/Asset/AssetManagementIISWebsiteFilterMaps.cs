using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An ISAPI filter of an IIS website. Names chosen here (no script names the table): table after the class and its
/// neighbours AssetManagementIISServers (script 50846) and AssetManagementIISWebsites, columns after the properties.
/// </summary>
public class AssetManagementIISWebsiteFilterMaps : BaseMaps<AssetManagementIISWebsiteFilter>
{
    public AssetManagementIISWebsiteFilterMaps()
    {
        Table("AssetManagementIISWebsiteFilters");
        Map(x => x.IISWebsiteI3D);
        Map(x => x.FilterEnabled);
        Map(x => x.FilterPath).Length(int.MaxValue);
        Map(x => x.FilterState);
        Map(x => x.Name);
        Map(x => x.FilterDescription).Length(int.MaxValue);
    }
}
