using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.WindowsUpdates;

/// <summary>
/// A category of Windows updates.
/// Names: table chosen here after its neighbours AssetManagementWindowsUpdates (update script 50893) and WindowsUpdateCategories/WindowsUpdateCategoryToUpdates (50736); columns after the properties (chosen here).
/// </summary>
public class AssetManagementWindowsUpdateCategoryMaps : ClassMap<AssetManagementWindowsUpdateCategory>
{
    public AssetManagementWindowsUpdateCategoryMaps()
    {
        Table("AssetManagementWindowsUpdateCategories");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CategoryGUID).Column("CategoryGUID");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description").Length(int.MaxValue);
        Map(m => m.MsrcSeverity).Column("MsrcSeverity").CustomType<WindowsUpdatesMsrcSeverityEnum>();
        Map(m => m.DelayUpdateCategoriesPerDay).Column("DelayUpdateCategoriesPerDay");
    }
}
