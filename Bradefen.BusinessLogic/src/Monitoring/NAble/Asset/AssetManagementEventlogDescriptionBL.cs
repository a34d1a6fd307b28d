/*
 * Reads, saves and deletes event log descriptions through the session's generic DAO. Reads and
 * deletes share one query builder, so a filter selects the same rows for both. Deleting first
 * loads the matching rows, then passes them to the DAO as a list. Saving handles one description
 * at a time and returns what the DAO gives back for each.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Events;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset;

/// <summary>
/// Saves, reads and deletes the descriptions of event log event ids.
/// </summary>
public class AssetManagementEventlogDescriptionBL : BaseBL
{
    public AssetManagementEventlogDescriptionBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing.
    /// </summary>
    private IQueryable<AssetManagementEventlogDescription> QueryByFilter(AssetManagementEventlogDescriptionFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementEventlogDescription>().Query();
        if (filter?.I3Ds != null)
        {
            // A list that is given but empty matches no row, while a missing list matches every
            // row.
            query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        }

        if (filter?.EventIds != null)
        {
            query = query.Where(d => filter.EventIds.Contains(d.EventID));
        }

        return query;
    }

    public async Task<Result<List<AssetManagementEventlogDescription>>> GetDescriptionByFilter(AssetManagementEventlogDescriptionFilter filter)
    {
        return Result<List<AssetManagementEventlogDescription>>.AsSuccess(await QueryByFilter(filter).ToListAsync());
    }

    public async Task<Result<List<AssetManagementEventlogDescription>>> SaveOrUpdateEventlogDescription(List<AssetManagementEventlogDescription> descriptions)
    {
        var saved = new List<AssetManagementEventlogDescription>();
        foreach (var description in descriptions)
        {
            // Each description gets its own save call, and the result keeps the input order; a
            // null list throws before anything is saved.
            saved.Add(await Session.GetGenericDAO<AssetManagementEventlogDescription>().SaveOrUpdate(description));
        }

        return Result<List<AssetManagementEventlogDescription>>.AsSuccess(saved);
    }

    public async Task<Result> DeleteEventlogDescriptionsByFilter(AssetManagementEventlogDescriptionFilter filter)
    {
        // A null filter loads, and so deletes, every description.
        var descriptions = await QueryByFilter(filter).ToListAsync();
        await Session.GetGenericDAO<AssetManagementEventlogDescription>().Delete(descriptions);
        return Result.AsSuccess();
    }
}
