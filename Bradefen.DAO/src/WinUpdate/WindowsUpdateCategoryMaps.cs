/*
 * Maps an update category to its table, with each property stored under its own name. Name,
 * CategoryGUID and MsrcSeverity must be set before saving.
 */
using Bradefen.Data.Entities.WinUpdate.Update;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateCategories as update script 50736 creates it.
/// </summary>
public class WindowsUpdateCategoryMaps : ClassMap<WindowsUpdateCategory>
{
    public WindowsUpdateCategoryMaps()
    {
        Table("WindowsUpdateCategories");
        Id(x => x.I3D);
        Map(x => x.Name).Length(512).Not.Nullable();
        Map(x => x.Description).Length(int.MaxValue).Nullable();
        Map(x => x.CategoryGUID).Length(128).Not.Nullable();
        // CustomType with the enum stores the severity as its integer value rather than its name.
        Map(x => x.MsrcSeverity).CustomType<WindowsUpdateSeverity>().Not.Nullable();
        Map(x => x.DelayUpdatePerDay).Nullable();
    }
}
