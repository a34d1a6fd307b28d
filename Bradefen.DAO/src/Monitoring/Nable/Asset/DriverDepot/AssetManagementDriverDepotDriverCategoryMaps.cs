using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// A category of the driver depot's drivers (update scripts 50073 and 50074 create and fill its table).
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotDriverCategoryMaps : ClassMap<AssetManagementDriverDepotDriverCategory>
{
    public AssetManagementDriverDepotDriverCategoryMaps()
    {
        Table("AssetManagementDriverDepotDriverCategory");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description").Length(int.MaxValue);
    }
}
