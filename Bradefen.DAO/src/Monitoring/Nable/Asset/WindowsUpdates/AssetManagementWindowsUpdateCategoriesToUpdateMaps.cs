using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.WindowsUpdates;

/// <summary>
/// The assignment of a Windows update to a category.
/// Names: table chosen here after its neighbours AssetManagementWindowsUpdates (update script 50893) and WindowsUpdateCategories/WindowsUpdateCategoryToUpdates (50736); columns after the properties (chosen here).
/// </summary>
public class AssetManagementWindowsUpdateCategoriesToUpdateMaps : ClassMap<AssetManagementWindowsUpdateCategoriesToUpdate>
{
    public AssetManagementWindowsUpdateCategoriesToUpdateMaps()
    {
        Table("AssetManagementWindowsUpdateCategoriesToUpdates");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.WindowsUpdateI3D).Column("WindowsUpdateI3D");
        Map(m => m.WindowsUpdateCategoryI3D).Column("WindowsUpdateCategoryI3D");
    }
}
