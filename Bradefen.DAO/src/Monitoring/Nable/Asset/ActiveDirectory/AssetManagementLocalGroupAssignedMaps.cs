using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.ActiveDirectory;

/// <summary>
/// A member (user or group) of a local group.
/// Names: table chosen here after the class name, beside AssetManagementLocalGroup; columns after the properties (chosen here).
/// </summary>
public class AssetManagementLocalGroupAssignedMaps : ClassMap<AssetManagementLocalGroupAssigned>
{
    public AssetManagementLocalGroupAssignedMaps()
    {
        Table("AssetManagementLocalGroupAssigned");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.LocalGroupI3D).Column("LocalGroupI3D");
        Map(m => m.Type).Column("Type").CustomType<LocalGroupAssigneType>();
        Map(m => m.Domain).Column("Domain");
        Map(m => m.Name).Column("Name");
        Map(m => m.Sid).Column("Sid");
    }
}
