using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A customer's domain with its forests.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementDomainMaps : BaseMaps<AssetManagementDomain>
{
    public AssetManagementDomainMaps()
    {
        Table("AssetManagementDomains");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D);
        Map(x => x.DomainName);
        Map(x => x.LastActivityDate);
        HasMany(x => x.Forests).KeyColumn("AssetManagementDomainI3D").Cascade.AllDeleteOrphan();
    }
}
