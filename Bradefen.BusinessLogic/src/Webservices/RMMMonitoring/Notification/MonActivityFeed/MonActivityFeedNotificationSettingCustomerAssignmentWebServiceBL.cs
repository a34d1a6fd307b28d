/*
 * Manages the rows that link an activity-feed notification setting to a customer, a customer site
 * and an activity kind, using the session's generic DAO with ObjectMapper conversions. Reading and
 * deleting both go through the private Query builder, so a filter selects the same rows for
 * either. Deletion first collects the matching ids and then deletes by those ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.Notification.MonActivityFeed;
using NHibernate.Linq;
using SelvoNor.Core.Util;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonActivityFeed;

/// <summary>
/// The customers, sites and activity kinds an activity-feed notification setting applies to: read, saved and
/// deleted by filter. A filter list left null does not restrict; a delete whose filter sets no list is refused.
/// </summary>
public class MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL : BaseBL
{
    public MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> GetMonActivityFeedNotificationAssignmentByFilter(MonActivityFeedNotificationSettingCustomerAssignmentFilter filter)
    {
        // Query tolerates a null filter, so a null filter here returns every assignment.
        var assignments = await Query(filter).ToListAsync();
        return ObjectMapper.Map<List<MonActivityFeedNotificationSettingCustomerAssignment>, List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>>(assignments);
    }

    public async Task<List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateMonActivityFeedNotificationAssignments(List<MonActivityFeedNotificationSettingCustomerAssignmentDTO> assignments)
    {
        var dao = Session.GetGenericDAO<MonActivityFeedNotificationSettingCustomerAssignment>();
        var saved = new List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>();
        // Null input yields an empty list, and the items are saved one by one in input order.
        foreach (var dto in assignments ?? new List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<MonActivityFeedNotificationSettingCustomerAssignmentDTO, MonActivityFeedNotificationSettingCustomerAssignment>(dto));
            saved.Add(ObjectMapper.Map<MonActivityFeedNotificationSettingCustomerAssignment, MonActivityFeedNotificationSettingCustomerAssignmentDTO>(entity));
        }
        return saved;
    }

    public async Task DeleteMonActivityFeedNotificationAssignments(MonActivityFeedNotificationSettingCustomerAssignmentFilter filter)
    {
        // The null check must come first, because the emptiness test below reads the filter's
        // lists. A filter whose lists are empty rather than null passes that test but matches no
        // row, so nothing is deleted.
        Guard.NotNull(filter, nameof(filter));
        Guard.Not(filter.I3Ds == null && filter.NotificationSettingI3Ds == null && filter.CustomerI3Ds == null && filter.CustomerSiteI3Ds == null
            && filter.ActivityKinds == null, "Filter must not be empty");

        var i3Ds = await Query(filter).Select(a => a.I3D).ToListAsync();
        // When nothing matches, the Delete call is skipped.
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonActivityFeedNotificationSettingCustomerAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
    }

    private IQueryable<MonActivityFeedNotificationSettingCustomerAssignment> Query(MonActivityFeedNotificationSettingCustomerAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<MonActivityFeedNotificationSettingCustomerAssignment>().Query();
        // All conditions are ANDed. A null filter or a null list leaves the query unchanged
        // through the ?. checks.
        if (filter?.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter?.NotificationSettingI3Ds != null) query = query.Where(a => filter.NotificationSettingI3Ds.Contains(a.NotificationSettingI3D));
        // CustomerI3D and CustomerSiteI3D are nullable. For example, CustomerI3Ds [4] keeps the
        // rows with CustomerI3D 4 and drops those whose CustomerI3D has no value.
        if (filter?.CustomerI3Ds != null) query = query.Where(a => a.CustomerI3D.HasValue && filter.CustomerI3Ds.Contains(a.CustomerI3D.Value));
        if (filter?.CustomerSiteI3Ds != null) query = query.Where(a => a.CustomerSiteI3D.HasValue && filter.CustomerSiteI3Ds.Contains(a.CustomerSiteI3D.Value));
        if (filter?.ActivityKinds != null) query = query.Where(a => filter.ActivityKinds.Contains(a.ActivityKind));
        return query;
    }
}
