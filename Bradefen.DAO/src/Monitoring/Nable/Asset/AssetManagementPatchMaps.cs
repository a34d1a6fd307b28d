using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A patch of a device.
/// Names: table and DeviceI3D from update script 50889; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementPatchMaps : ClassMap<AssetManagementPatch>
{
    public AssetManagementPatchMaps()
    {
        Table("AssetManagementPatch");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Title).Column("Title");
        Map(m => m.InstallationResult).Column("InstallationResult");
        Map(m => m.Category).Column("Category");
        Map(m => m.InstalledDate).Column("InstalledDate").Nullable();
        Map(m => m.NeedToInstall).Column("NeedToInstall");
        Map(m => m.InstallMessage).Column("InstallMessage").Length(int.MaxValue);
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
