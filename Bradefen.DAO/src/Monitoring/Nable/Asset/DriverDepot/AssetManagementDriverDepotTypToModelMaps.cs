using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// The assignment of a device model to a driver type.
/// Names: table named by update script 50077 (CreateAssetManagementDriverDepotTypToModel); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotTypToModelMaps : ClassMap<AssetManagementDriverDepotTypToModel>
{
    public AssetManagementDriverDepotTypToModelMaps()
    {
        Table("AssetManagementDriverDepotTypToModel");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ModelI3D).Column("ModelI3D");
        Map(m => m.TypI3D).Column("TypI3D");
    }
}
