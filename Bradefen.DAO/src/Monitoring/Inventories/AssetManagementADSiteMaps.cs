using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A site of a forest.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADSiteMaps : BaseMaps<AssetManagementADSite>
{
    public AssetManagementADSiteMaps()
    {
        Table("AssetManagementADSites");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ForestI3D).Not.Insert().Not.Update();
        Map(x => x.SiteName);
        Map(x => x.BridgeHeadServerName);
        HasMany(x => x.Subnets).KeyColumn("ADSiteI3D").Cascade.AllDeleteOrphan();
    }
}
