/*
 * Saves and reads custom hotline categories, mapping each one between its exchange DTO and the
 * stored record. The save stores the mapped record as it is and maps the stored result back.
 */
using Bradefen.BusinessLogic.Accounts.HotlineArea;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts.HotlineArea;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Accounts.HotlineArea;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Accounts.HotlineArea;

/// <summary>
/// Converts the custom hotline categories between the exchange format and the stored records.
/// </summary>
public class HotlineCustomCategoryWebserviceBL : BaseBL
{
    public HotlineCustomCategoryWebserviceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<HotlineCustomCategoryDTO>> SaveHotlineCategory(LoggedInUser user, HotlineCustomCategoryDTO category)
    {
        Guard.NotNull(category, nameof(category));

        // Whether a row is added or updated is left to SaveOrUpdate on the mapped record; the
        // returned record, not the input, is mapped back.
        var saved = await Session.GetGenericDAO<HotlineCustomCategory>().SaveOrUpdate(ObjectMapper.Map<HotlineCustomCategoryDTO, HotlineCustomCategory>(category));
        return Result<HotlineCustomCategoryDTO>.AsSuccess(ObjectMapper.Map<HotlineCustomCategory, HotlineCustomCategoryDTO>(saved));
    }

    /// <summary>
    /// A filter field left null does not restrict by that field; the name matches as a part.
    /// </summary>
    public async Task<Result<List<HotlineCustomCategoryDTO>>> GetCustomHotlineCategories(LoggedInUser user, HotlineCustomCategoryFilter filter)
    {
        var query = Session.GetGenericDAO<HotlineCustomCategory>().Query();
        // The filters combine with AND, and a null filter adds none, so every category is
        // returned.
        if (filter?.I3D != null) query = query.Where(c => c.I3D == filter.I3D.Value);
        // An empty key list, unlike a null one, lets no category through.
        if (filter?.CategoryI3Ds != null) query = query.Where(c => filter.CategoryI3Ds.Contains(c.I3D));
        // An empty name is skipped just like a null one.
        if (!string.IsNullOrEmpty(filter?.Name)) query = query.Where(c => c.Name.Contains(filter.Name));
        if (filter?.IsActive != null) query = query.Where(c => c.IsActive == filter.IsActive.Value);

        var categories = await query.ToListAsync();
        return Result<List<HotlineCustomCategoryDTO>>.AsSuccess(ObjectMapper.Map<List<HotlineCustomCategory>, List<HotlineCustomCategoryDTO>>(categories));
    }
}
