using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// An operating system of the driver depot.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotOperatingSystemMaps : ClassMap<AssetManagementDriverDepotOperatingSystem>
{
    public AssetManagementDriverDepotOperatingSystemMaps()
    {
        Table("AssetManagementDriverDepotOperatingSystem");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Architecture).Column("Architecture");
        Map(m => m.IsReadOnly).Column("IsReadOnly");
    }
}
