using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinUpdate.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// The categories of the Windows updates (name, GUID, severity), read by filter and saved as DTOs.
/// </summary>
public class WindowsUpdateCategoryWebServiceBL : BaseBL
{
    public WindowsUpdateCategoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each value of the filter that is set must match.
    /// </summary>
    public async Task<List<WindowsUpdateCategoryDTO>> GetWindowsCategoriesByFilter(WindowsUpdateCategoryFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var categories = await Session.GetGenericDAO<WindowsUpdateCategory>().GetList(x =>
            (filter.CategoryGUIDs == null || filter.CategoryGUIDs.Contains(x.CategoryGUID))
            && (filter.CategoryNames == null || filter.CategoryNames.Contains(x.Name))
            && (filter.MsrcSeverity == null || x.MsrcSeverity == filter.MsrcSeverity));
        return ObjectMapper.Map<IList<WindowsUpdateCategory>, List<WindowsUpdateCategoryDTO>>(categories);
    }

    public async Task<List<WindowsUpdateCategoryDTO>> SaveOrUpdateWindowsUpdateCategories(List<WindowsUpdateCategoryDTO> categories)
    {
        Guard.NotNull(categories, nameof(categories));

        var saved = new List<WindowsUpdateCategory>();
        foreach (var category in ObjectMapper.Map<List<WindowsUpdateCategoryDTO>, List<WindowsUpdateCategory>>(categories))
        {
            saved.Add(await Session.GetGenericDAO<WindowsUpdateCategory>().SaveOrUpdate(category));
        }

        return ObjectMapper.Map<List<WindowsUpdateCategory>, List<WindowsUpdateCategoryDTO>>(saved);
    }
}
