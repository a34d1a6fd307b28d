using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device category of the customers' own inventories. Names chosen here (no script names them): table
/// AssetManagementCustomDeviceCategories, columns after the properties. The entity's members are not virtual, so it is
/// loaded without proxies.
/// </summary>
public class AssetManagementCustomDeviceCategoryMaps : ClassMap<AssetManagementCustomDeviceCategory>
{
    public AssetManagementCustomDeviceCategoryMaps()
    {
        Table("AssetManagementCustomDeviceCategories");
        Not.LazyLoad();
        Id(x => x.I3D).Column("I3D");
        Map(x => x.Name);
        Map(x => x.Image).Length(int.MaxValue).Nullable();
        Map(x => x.IsActive);
    }
}
