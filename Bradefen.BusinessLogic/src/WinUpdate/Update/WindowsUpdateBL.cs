/*
 * Queries, saves and deletes Windows updates through the session's generic DAO. QueryByFilter
 * builds one composable query from the filter lists. Both reading and deleting by filter use that
 * query, so a delete removes exactly the rows the same filter would return. Bulk saving goes
 * through the single-item save, one update at a time.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.WinUpdate.Update;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WinUpdate.Update;

/// <summary>
/// Reads, saves and deletes the known Windows updates.
/// </summary>
public class WindowsUpdateBL : BaseBL
{
    /// <summary>
    /// The session is handed to BaseBL, which exposes it as Session to every method here.
    /// </summary>
    public WindowsUpdateBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each list of the filter that is given restricts the result; a missing list restricts nothing.
    /// </summary>
    private IQueryable<WindowsUpdate> QueryByFilter(WindowsUpdateFilter filter)
    {
        // Each list that is given adds another Where, so the lists combine with AND. For example,
        // I3Ds [1, 2] plus an UpdateIDs list keeps only rows with I3D 1 or 2 whose UpdateID is
        // also in that list.
        var query = Session.GetGenericDAO<WindowsUpdate>().Query();
        // A null filter skips every condition and yields all updates. An empty, non-null list
        // matches no row.
        if (filter?.I3Ds != null)
        {
            query = query.Where(u => filter.I3Ds.Contains(u.I3D));
        }

        if (filter?.BundledUpdateI3Ds != null)
        {
            // The null check runs before .Value, so rows without a bundle are left out whenever
            // this list is given.
            query = query.Where(u => u.BundledUpdateI3D != null && filter.BundledUpdateI3Ds.Contains(u.BundledUpdateI3D.Value));
        }

        if (filter?.UpdateIDs != null)
        {
            query = query.Where(u => filter.UpdateIDs.Contains(u.UpdateID));
        }

        if (filter?.KBNumbers != null)
        {
            query = query.Where(u => filter.KBNumbers.Contains(u.KBArticle));
        }

        // The query is not executed here; the caller runs it, for example with ToListAsync.
        return query;
    }

    public Task<List<WindowsUpdate>> GetWindowsUpdatesByFilter(WindowsUpdateFilter filter)
    {
        return QueryByFilter(filter).ToListAsync();
    }

    public Task<WindowsUpdate> GetWindowsUpdateByI3D(int i3D)
    {
        return Session.GetGenericDAO<WindowsUpdate>().GetById(i3D);
    }

    public Task<WindowsUpdate> SaveOrUpdateWindowsUpdate(WindowsUpdate update)
    {
        return Session.GetGenericDAO<WindowsUpdate>().SaveOrUpdate(update);
    }

    /// <summary>
    /// Each save is awaited before the next starts, so the session never handles two saves at once.
    /// Results keep the input order, and an empty list returns an empty list.
    /// </summary>
    public async Task<List<WindowsUpdate>> SaveOrUpdateWindowsUpdates(List<WindowsUpdate> updates)
    {
        var saved = new List<WindowsUpdate>();
        foreach (var update in updates)
        {
            saved.Add(await SaveOrUpdateWindowsUpdate(update));
        }

        return saved;
    }

    public async Task DeleteWindowsUpdatesByFilter(WindowsUpdateFilter filter)
    {
        // The rows are loaded first and then deleted. A null filter therefore deletes every
        // update.
        var updates = await GetWindowsUpdatesByFilter(filter);
        await Session.GetGenericDAO<WindowsUpdate>().Delete(updates);
    }
}
