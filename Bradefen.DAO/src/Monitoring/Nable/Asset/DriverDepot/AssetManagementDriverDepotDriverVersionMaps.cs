using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DriverDepot;

/// <summary>
/// A version of a driver of the driver depot, with the operating systems it is for; its models are assigned through AssetManagementDriverDepotModelToVersion.
/// Names: table chosen here after the class name, as update script 50077 names AssetManagementDriverDepotTypToModel; the link table of the operating systems AssetManagementDriverDepotOperatingSystemToVersion (VersionI3D, OperatingSystemI3D; chosen here) and the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementDriverDepotDriverVersionMaps : ClassMap<AssetManagementDriverDepotDriverVersion>
{
    public AssetManagementDriverDepotDriverVersionMaps()
    {
        Table("AssetManagementDriverDepotDriverVersion");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DriverI3D).Column("DriverI3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description").Length(int.MaxValue);
        Map(m => m.FileGuid).Column("FileGuid").Nullable();
        Map(m => m.FileSize).Column("FileSize").Nullable();
        Map(m => m.FileUpdateDate).Column("FileUpdateDate").Nullable();
        Map(m => m.ReleaseDate).Column("ReleaseDate").Nullable();
        Map(m => m.CreatedDate).Column("CreatedDate");
        Map(m => m.CreatedBy).Column("CreatedBy");
        HasManyToMany(m => m.OperatingSystems).Table("AssetManagementDriverDepotOperatingSystemToVersion").ParentKeyColumn("VersionI3D").ChildKeyColumn("OperatingSystemI3D");
    }
}
