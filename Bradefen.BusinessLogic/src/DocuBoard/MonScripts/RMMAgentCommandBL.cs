/*
 * Reads and saves items of the RMM agent command queue through the session's generic DAO. The
 * filtered read builds a single predicate from the filter's members, and saving goes through the
 * list one item at a time.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Interfaces.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.DocuBoard.MonScripts;

/// <summary>
/// The command queue of the RMM agents. A filter criterion that is null or empty matches all; ExecutedDate matches
/// the items executed at or after it.
/// </summary>
public class RMMAgentCommandBL : BaseBL
{
    public RMMAgentCommandBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<RMMAgentCommandQueueItem>> GetRMMAgentCommandQueueItemsByFilter(RMMAgentCommandQueueItemsFilter filter)
    {
        var commandType = filter?.CommandType;
        var customers = filter?.CustomerI3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        var tickets = filter?.TicketI3Ds ?? new List<int?>();
        var scripts = filter?.ScriptI3Ds ?? new List<int?>();
        var state = filter?.State;
        var executedDate = filter?.ExecutedDate;
        // All criteria combine with AND. For example, CommandType set with device I3Ds 5 and 9
        // returns only items of that command type queued for device 5 or 9.
        var items = await Session.GetGenericDAO<RMMAgentCommandQueueItem>().GetList(f => (commandType == null || f.CommandType == commandType)
            && (customers.Count == 0 || customers.Contains(f.CustomerI3D)) && (devices.Count == 0 || devices.Contains(f.DeviceI3D))
            && (tickets.Count == 0 || tickets.Contains(f.TicketI3D)) && (scripts.Count == 0 || scripts.Contains(f.ScriptI3D))
            && (state == null || f.State == state) && (executedDate == null || f.ExecutedDate >= executedDate));
        return items.ToList();
    }

    public Task<RMMAgentCommandQueueItem> GetRMMAgentCommandQueueItemByI3D(int i3D)
    {
        return Session.GetGenericDAO<RMMAgentCommandQueueItem>().GetById(i3D);
    }

    public async Task<List<RMMAgentCommandQueueItem>> SaveOrUpdateRMMAgentCommandQueueItems(List<RMMAgentCommandQueueItem> items)
    {
        var dao = Session.GetGenericDAO<RMMAgentCommandQueueItem>();
        var saved = new List<RMMAgentCommandQueueItem>();
        // Items are saved in list order, one awaited save at a time, and the returned list holds
        // what the DAO gave back for each.
        foreach (var item in items)
        {
            saved.Add(await dao.SaveOrUpdate(item));
        }

        return saved;
    }
}
