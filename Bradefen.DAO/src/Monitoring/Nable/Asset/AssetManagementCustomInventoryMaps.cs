using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A customer's own inventory entry in a custom device category. Names chosen here (no script names them): table
/// AssetManagementCustomInventories, columns after the properties. The entity's members are not virtual, so it is
/// loaded without proxies.
/// </summary>
public class AssetManagementCustomInventoryMaps : ClassMap<AssetManagementCustomInventory>
{
    public AssetManagementCustomInventoryMaps()
    {
        Table("AssetManagementCustomInventories");
        Not.LazyLoad();
        Id(x => x.I3D).Column("I3D");
        Map(x => x.Name);
        Map(x => x.CustomDeviceCategoryI3D);
        Map(x => x.CustomerI3D);
        Map(x => x.IsActive);
    }
}
