using System.Globalization;
using Bradefen.DAO;
using Bradefen.Data.Entities.SupremoTimeline.SupremoData;
using Bradefen.Interfaces.SupRemo.TimeLine;

namespace Bradefen.BusinessLogic.SupRemo.TimeLine;

/// <summary>
/// Brings the SupRemo sessions of the users into the timeline (SupremoTimeLineData) that
/// GetSupRemoInformationTimeLine reads.
/// </summary>
public class SupRemoInformationTimeLineBL : BaseBL
{
    public SupRemoInformationTimeLineBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// For every user with a SupRemo access (owner id and token), loads the sessions of the filter's window from the
    /// SupRemo server, page by page (Size entries, Offset counts the pages from the filter's), and stores those not
    /// stored for the user yet, attached to the user. A server that can't be reached throws, and nothing of that user
    /// is stored.
    /// </summary>
    public async Task SaveNewSupRemoInformationTimeLineAsync(SupremoTimeLineDateFilter filter)
    {
        var api = new SupRemoApiClient();
        var dao = Session.GetGenericDAO<SupremoTimeLine>();
        foreach (var access in await Session.GetGenericDAO<SupremoPersonalData>().GetList())
        {
            var sessions = new List<SupremoTimeLineJson>();
            for (var page = filter.Offset; ; page++)
            {
                var loaded = await api.GetTimeLine(access.OwnerId, access.Token, filter.StartDate, filter.StopDate, filter.Size, page);
                sessions.AddRange(loaded);
                if (filter.Size <= 0 || loaded.Count < filter.Size)
                {
                    break;
                }
            }

            var userI3D = access.UserI3D;
            var stored = (await dao.GetList(t => t.UserI3D == userI3D)).Select(t => t.Id).ToHashSet();
            foreach (var json in sessions.Where(s => stored.Add(s._id)))
            {
                json.UserI3D = userI3D;
                await dao.Save(new SupremoTimeLine
                {
                    Id = json._id,
                    OwnerId = json.owner_id ?? access.OwnerId,
                    StartDate = DateTime.Parse(json.start_date, CultureInfo.InvariantCulture),
                    StopDate = DateTime.Parse(json.stop_date, CultureInfo.InvariantCulture),
                    Duration = json.duration,
                    GroupName = json.group_name ?? string.Empty,
                    MachineName = json.machine_name ?? string.Empty,
                    DestinationId = json.destination_id,
                    Note = json.note ?? string.Empty,
                    UserI3D = json.UserI3D
                });
            }
        }
    }
}
