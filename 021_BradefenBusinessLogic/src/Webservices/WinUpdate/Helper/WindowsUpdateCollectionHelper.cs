using System.Collections.Generic;
using System.Linq;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;

/// <summary>
/// Puts the update lists of the Windows update collection together.
/// </summary>
public static class WindowsUpdateCollectionHelper
{
    /// <summary>
    /// One entry per update, in the order given, with the categories it is linked to (only those in the given
    /// category list).
    /// </summary>
    public static List<WindowsUpdateDeviceDTO> GenerateUpdateData(List<WindowsUpdateDTO> updates, List<WindowsUpdateCategoryDTO> categories,
        List<WindowsUpdateCategoryToUpdateDTO> categoryToUpdates)
    {
        var categoriesByI3D = categories.ToDictionary(c => c.I3D);
        var linksByUpdate = categoryToUpdates.ToLookup(l => l.WindowsUpdateI3D);

        return updates.Select(update => new WindowsUpdateDeviceDTO
        {
            Update = update,
            Categories = linksByUpdate[update.I3D]
                .Where(l => categoriesByI3D.ContainsKey(l.WindowsUpdateCategoryI3D))
                .Select(l => categoriesByI3D[l.WindowsUpdateCategoryI3D])
                .ToList()
        }).ToList();
    }
}
