using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories;

/// <summary>
/// A domain of a forest.
/// Table chosen here after the class, columns after the properties (no script names them); a list is saved and
/// deleted with its owner.
/// </summary>
public class AssetManagementADDomainMaps : BaseMaps<AssetManagementADDomain>
{
    public AssetManagementADDomainMaps()
    {
        Table("AssetManagementADDomains");
        // Written by the parent's list (its key column), read here.
        Map(x => x.ForestI3D).Not.Insert().Not.Update();
        Map(x => x.Name);
        Map(x => x.NetBiosName);
        Map(x => x.DomainMode);
        HasMany(x => x.Trusts).KeyColumn("ADDomainI3D").Cascade.AllDeleteOrphan();
        HasMany(x => x.DomainControllers).KeyColumn("ADDomainI3D").Cascade.AllDeleteOrphan();
    }
}
