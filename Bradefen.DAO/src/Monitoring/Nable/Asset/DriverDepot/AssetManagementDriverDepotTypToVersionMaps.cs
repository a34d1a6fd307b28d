using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// The assignment of a driver version to a driver type.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotTypToVersionMaps : ClassMap<AssetManagementDriverDepotTypToVersion>
{
    public AssetManagementDriverDepotTypToVersionMaps()
    {
        Table("AssetManagementDriverDepotTypToVersion");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VersionI3D).Column("VersionI3D");
        Map(m => m.TypI3D).Column("TypI3D");
    }
}
