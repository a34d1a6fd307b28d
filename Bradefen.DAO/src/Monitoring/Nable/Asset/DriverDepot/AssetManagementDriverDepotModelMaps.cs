using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// A device model (manufacturer and model) of the driver depot.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotModelMaps : ClassMap<AssetManagementDriverDepotModel>
{
    public AssetManagementDriverDepotModelMaps()
    {
        Table("AssetManagementDriverDepotModel");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Manufacturer).Column("Manufacturer");
        Map(m => m.Model).Column("Model");
    }
}
