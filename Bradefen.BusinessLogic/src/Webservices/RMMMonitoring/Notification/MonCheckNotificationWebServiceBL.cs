/*
 * Loads monitoring check notifications in one DAO query whose predicate combines four optional key
 * lists, and maps each entity to a DTO.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;

/// <summary>
/// The notifications raised for monitoring checks, for remote clients.
/// </summary>
public class MonCheckNotificationWebServiceBL : BaseBL
{
    public MonCheckNotificationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The notifications that match every non-empty list of the filter.
    /// </summary>
    public async Task<List<MonCheckNotificationDTO>> GetMonCheckNotifications(MonCheckNotificationFilter filter)
    {
        // A null filter or a null list becomes an empty list, and an empty list means no
        // restriction. This differs from the settings BL, where an empty list matches nothing.
        var i3Ds = filter?.I3Ds ?? new List<int>();
        var deviceI3Ds = filter?.DeviceI3Ds ?? new List<int>();
        var checkI3Ds = filter?.CheckI3Ds ?? new List<int>();
        var helpdeskI3Ds = filter?.HelpdeskI3Ds ?? new List<int>();

        // When HelpdeskI3Ds is given, notifications without a helpdesk are dropped. With
        // HelpdeskI3Ds = [5], a notification whose HelpdeskI3D is null fails the check.
        var notifications = await Session.GetGenericDAO<MonCheckNotification>().GetEntityList(n =>
            (i3Ds.Count == 0 || i3Ds.Contains(n.I3D)) &&
            (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(n.DeviceI3D)) &&
            (checkI3Ds.Count == 0 || checkI3Ds.Contains(n.CheckI3D)) &&
            (helpdeskI3Ds.Count == 0 || (n.HelpdeskI3D != null && helpdeskI3Ds.Contains(n.HelpdeskI3D.Value))));
        return notifications.Select(ObjectMapper.Map<MonCheckNotification, MonCheckNotificationDTO>).ToList();
    }
}
