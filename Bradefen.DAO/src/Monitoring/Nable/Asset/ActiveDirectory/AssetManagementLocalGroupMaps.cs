using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.ActiveDirectory;

/// <summary>
/// A local group of a device.
/// Names: table named by update scripts 50088 (RecreateAssetManagementLocalGroup) and 50883; columns after the properties (chosen here).
/// </summary>
public class AssetManagementLocalGroupMaps : ClassMap<AssetManagementLocalGroup>
{
    public AssetManagementLocalGroupMaps()
    {
        Table("AssetManagementLocalGroup");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Description).Column("Description");
        Map(m => m.Domain).Column("Domain");
        Map(m => m.Name).Column("Name");
        Map(m => m.Sid).Column("Sid");
        Map(m => m.SidType).Column("SidType").CustomType<LocalGroupSidType>();
    }
}
