using Bradefen.Data.Entities.WinUpdate.Update;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateCategoryToUpdates (BIGINT key) as update script 50736 creates it.
/// </summary>
public class WindowsUpdateCategoryToUpdateMaps : ClassMap<WindowsUpdateCategoryToUpdate>
{
    public WindowsUpdateCategoryToUpdateMaps()
    {
        Table("WindowsUpdateCategoryToUpdates");
        Id(x => x.I3D);
        Map(x => x.WindowsUpdateI3D).Not.Nullable();
        Map(x => x.WindowsUpdateCategoryI3D).Not.Nullable();
    }
}
