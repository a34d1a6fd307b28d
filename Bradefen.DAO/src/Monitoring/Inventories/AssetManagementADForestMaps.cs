using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A forest of a domain.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADForestMaps : BaseMaps<AssetManagementADForest>
{
    public AssetManagementADForestMaps()
    {
        Table("AssetManagementADForests");
        // Written by the parent's list (its key column), read here.
        Map(x => x.AssetManagementDomainI3D).Not.Insert().Not.Update();
        Map(x => x.ForestName);
        Map(x => x.ForestMode);
        HasMany(x => x.Sites).KeyColumn("ForestI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.SiteLinks).KeyColumn("ForestI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Replications).KeyColumn("ForestI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.Domains).KeyColumn("ForestI3D").Cascade.AllDeleteOrphan();
    }
}
