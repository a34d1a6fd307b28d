/*
 * Saves, reads and deletes custom hotline items, mapping each one between its exchange DTO and the
 * stored record. The save sets the editor before storing, and the read builds its query from
 * whichever filter fields are set.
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
/// Converts the custom hotline items between the exchange format and the stored records; the
/// logged-in user is stored as the editor of an item saved.
/// </summary>
public class HotlineCustomItemWebserviceBL : BaseBL
{
    public HotlineCustomItemWebserviceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<HotlineCustomItemDTO>> SaveHotlineItem(LoggedInUser user, HotlineCustomItemDTO item)
    {
        Guard.NotNull(item, nameof(item));

        var entity = ObjectMapper.Map<HotlineCustomItemDTO, HotlineCustomItem>(item);
        // The logged-in user's key wins over the editor in the DTO; only without a user does the
        // DTO's editor stay. Example: user 7 saving an item with editor 3 stores editor 7.
        entity.EditorI3D = user?.UserI3D ?? item.EditorI3D;
        var saved = await Session.GetGenericDAO<HotlineCustomItem>().SaveOrUpdate(entity);
        return Result<HotlineCustomItemDTO>.AsSuccess(ObjectMapper.Map<HotlineCustomItem, HotlineCustomItemDTO>(saved));
    }

    /// <summary>
    /// A filter field left null does not restrict by that field; Name matches as a part, ExactName as a whole.
    /// </summary>
    public async Task<Result<List<HotlineCustomItemDTO>>> GetCustomHotlineItems(LoggedInUser user, HotlineCustomItemFilter filter)
    {
        var query = Session.GetGenericDAO<HotlineCustomItem>().Query();
        // The conditions combine with AND, so when Name and ExactName are given together both must
        // hold. A null filter returns every item.
        if (filter?.I3D != null) query = query.Where(i => i.I3D == filter.I3D.Value);
        // An empty Name adds no condition, while ExactName is applied whenever it is not null.
        if (!string.IsNullOrEmpty(filter?.Name)) query = query.Where(i => i.Name.Contains(filter.Name));
        if (filter?.ExactName != null) query = query.Where(i => i.Name == filter.ExactName);
        if (filter?.HotlineCustomCategoryI3D != null) query = query.Where(i => i.HotlineCustomCategoryI3D == filter.HotlineCustomCategoryI3D.Value);
        if (filter?.IsActive != null) query = query.Where(i => i.IsActive == filter.IsActive.Value);
        if (filter?.CustomerI3D != null) query = query.Where(i => i.CustomerI3D == filter.CustomerI3D.Value);
        if (filter?.EditorI3D != null) query = query.Where(i => i.EditorI3D == filter.EditorI3D.Value);

        var items = await query.ToListAsync();
        return Result<List<HotlineCustomItemDTO>>.AsSuccess(ObjectMapper.Map<List<HotlineCustomItem>, List<HotlineCustomItemDTO>>(items));
    }

    public async Task<Result> DeleteCustomHotlineItem(LoggedInUser user, HotlineCustomItemDTO item)
    {
        Guard.NotNull(item, nameof(item));

        // Only the DTO's I3D chooses the row; the item's other fields play no part.
        var deleted = await Session.GetGenericDAO<HotlineCustomItem>().Delete(i => i.I3D == item.I3D);
        // The count of deleted rows decides the result: zero rows, e.g. for an unknown I3D, is an
        // error.
        return deleted > 0 ? Result.AsSuccess() : Result.AsError($"No hotline item with I3D {item.I3D} found.");
    }
}
