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

        // A list criterion is added only when set: NHibernate can't translate Contains on a null list.
        var where = PredicateBuilder.True<WindowsUpdateCategory>();
        if (filter.CategoryGUIDs != null) where = where.And(x => filter.CategoryGUIDs.Contains(x.CategoryGUID));
        if (filter.CategoryNames != null) where = where.And(x => filter.CategoryNames.Contains(x.Name));
        var categories = await Session.GetGenericDAO<WindowsUpdateCategory>().GetList(where.And(x =>
            filter.MsrcSeverity == null || x.MsrcSeverity == filter.MsrcSeverity));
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
