using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// A driver of the driver depot; its versions name it by DriverI3D.
/// Names: table named by update script 50075 (RecreateAssetManagementDriverDepotDriver; 50068 adds Description); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotDriverMaps : ClassMap<AssetManagementDriverDepotDriver>
{
    public AssetManagementDriverDepotDriverMaps()
    {
        Table("AssetManagementDriverDepotDriver");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description").Length(int.MaxValue);
        Map(m => m.CategoryI3D).Column("CategoryI3D");
        Map(m => m.CreatedBy).Column("CreatedBy");
        Map(m => m.DefaultVersionI3D).Column("DefaultVersionI3D").Nullable();
    }
}
