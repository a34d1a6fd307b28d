using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// A device type (device class) of the driver depot, assigned to models and driver versions through the TypTo* tables.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotTypMaps : ClassMap<AssetManagementDriverDepotTyp>
{
    public AssetManagementDriverDepotTypMaps()
    {
        Table("AssetManagementDriverDepotTyp");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
    }
}
