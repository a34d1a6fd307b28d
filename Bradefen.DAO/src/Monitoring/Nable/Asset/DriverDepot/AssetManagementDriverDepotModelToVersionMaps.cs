using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// The assignment of a driver version to a device model.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotModelToVersionMaps : ClassMap<AssetManagementDriverDepotModelToVersion>
{
    public AssetManagementDriverDepotModelToVersionMaps()
    {
        Table("AssetManagementDriverDepotModelToVersion");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VersionI3D).Column("VersionI3D");
        Map(m => m.ModelI3D).Column("ModelI3D");
    }
}
