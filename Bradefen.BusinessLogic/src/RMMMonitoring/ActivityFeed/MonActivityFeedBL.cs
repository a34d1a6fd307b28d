using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;

namespace Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;

/// <summary>
/// Writes entries of the monitoring activity feed that the server itself creates (a device
/// deleted, a check changed, ...), as entities.
/// </summary>
public class MonActivityFeedBL : BaseBL
{
    public MonActivityFeedBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Saves new entries and updates existing ones; returns them as saved.
    /// </summary>
    public async Task<List<MonActivityFeed>> SaveOrUpdateFeeds(List<MonActivityFeed> feeds)
    {
        var dao = Session.GetGenericDAO<MonActivityFeed>();
        var saved = new List<MonActivityFeed>();
        foreach (var feed in feeds ?? new List<MonActivityFeed>())
        {
            saved.Add(await dao.SaveOrUpdate(feed));
        }
        return saved;
    }
}
