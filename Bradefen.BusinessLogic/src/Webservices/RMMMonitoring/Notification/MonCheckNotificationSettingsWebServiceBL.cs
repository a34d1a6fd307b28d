/*
 * Reads, saves and deletes notification settings and their customer assignments through the
 * session's generic DAOs, and maps entities to DTOs and back with ObjectMapper. The read and
 * delete methods share QuerySettings and QueryCustomerAssignments, which add one Where per
 * criterion that is set, so a row must meet all of them. Deleting settings first collects the
 * matching keys, then removes the dependent customer assignments and the helpdesk and mobile push
 * settings, the last two through their own BLs on the same session, and only then the settings.
 * The save methods save one DTO at a time and return the saved results in input order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;

/// <summary>
/// Notification settings (named rules) and the customers, sites, check and device types they
/// apply to, read, saved and deleted by filter. A filter criterion left null does not restrict.
/// </summary>
public class MonCheckNotificationSettingsWebServiceBL : BaseBL
{
    public MonCheckNotificationSettingsWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCheckNotificationSettingDTO>> GetNotificationSettings(MonCheckNotificationSettingsFilter filter)
    {
        // The filter is required: QuerySettings reads its members without a null check of its own.
        Guard.NotNull(filter, nameof(filter));

        var settings = await QuerySettings(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationSetting>, List<MonCheckNotificationSettingDTO>>(settings);
    }

    public async Task<List<MonCheckNotificationSettingDTO>> SaveOrUpdateNotificationSettings(List<MonCheckNotificationSettingDTO> settings)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationSetting>();
        var result = new List<MonCheckNotificationSettingDTO>();
        // A null list saves nothing and returns an empty list.
        foreach (var dto in settings ?? new List<MonCheckNotificationSettingDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationSettingDTO, MonCheckNotificationSetting>(dto));
            // The returned DTO is mapped from the entity SaveOrUpdate hands back, not from the
            // incoming DTO.
            result.Add(ObjectMapper.Map<MonCheckNotificationSetting, MonCheckNotificationSettingDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching settings with their customer assignments and their helpdesk and
    /// mobile push settings; returns how many settings were deleted.
    /// </summary>
    public async Task<int> DeleteNotificationSettings(MonCheckNotificationSettingsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Only the keys are loaded, so that each delete below can filter with Contains on one list
        // of values.
        var i3Ds = await QuerySettings(filter).Select(s => s.I3D).ToListAsync();
        // An empty but non-null I3Ds list matches no row and ends here, while a null list does not
        // restrict. With I3Ds = [] the method returns 0 and runs no delete.
        if (i3Ds.Count == 0)
        {
            return 0;
        }

        // Dependents are removed before the settings, so no assignment, helpdesk or push setting
        // is left referring to a deleted setting.
        await Session.GetGenericDAO<MonCheckNotificationSettingCustomerAssignment>().Delete(a => i3Ds.Contains(a.NotificationSettingI3D));
        await new MonCheckNotificationHelpdeskWebServiceBL(Session).DeleteNotificationHelpdeskSettings(new MonCheckNotificationHelpdeskSettingsFilter { NotificationSettingsI3Ds = i3Ds });
        await new MonCheckNotificationMobilePushWebServiceBL(Session).DeleteNotificationMobilePushSettings(new MonCheckNotificationMobilePushSettingsFilter { NotificationSettingI3Ds = i3Ds });
        // The count covers only the settings, not the dependent rows removed above.
        return await Session.GetGenericDAO<MonCheckNotificationSetting>().Delete(s => i3Ds.Contains(s.I3D));
    }

    public async Task<List<MonCheckNotificationSettingCustomerAssignmentDTO>> GetNotificationSettingCustomerAssignments(MonCheckNotificationSettingsCustomerAssignmentsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var assignments = await QueryCustomerAssignments(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationSettingCustomerAssignment>, List<MonCheckNotificationSettingCustomerAssignmentDTO>>(assignments);
    }

    public async Task<List<MonCheckNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateNotificationSettingCustomerAssignments(List<MonCheckNotificationSettingCustomerAssignmentDTO> assignments)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationSettingCustomerAssignment>();
        var result = new List<MonCheckNotificationSettingCustomerAssignmentDTO>();
        foreach (var dto in assignments ?? new List<MonCheckNotificationSettingCustomerAssignmentDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationSettingCustomerAssignmentDTO, MonCheckNotificationSettingCustomerAssignment>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationSettingCustomerAssignment, MonCheckNotificationSettingCustomerAssignmentDTO>(saved));
        }
        return result;
    }

    public async Task<int> DeleteNotificationSettingCustomerAssignments(MonCheckNotificationSettingsCustomerAssignmentsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Same collect-then-delete pattern as DeleteNotificationSettings. Nothing else is removed
        // here because assignments have no dependents in this code.
        var i3Ds = await QueryCustomerAssignments(filter).Select(a => a.I3D).ToListAsync();
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<MonCheckNotificationSettingCustomerAssignment>().Delete(a => i3Ds.Contains(a.I3D));
    }

    private IQueryable<MonCheckNotificationSetting> QuerySettings(MonCheckNotificationSettingsFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationSetting>().Query();
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        // IsDefault = false is a real restriction to non-default settings. Only null leaves it
        // open.
        if (filter.IsDefault.HasValue) query = query.Where(s => s.IsDefault == filter.IsDefault.Value);
        if (filter.NotificationType.HasValue) query = query.Where(s => s.NotificationType == filter.NotificationType.Value);
        return query;
    }

    private IQueryable<MonCheckNotificationSettingCustomerAssignment> QueryCustomerAssignments(MonCheckNotificationSettingsCustomerAssignmentsFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationSettingCustomerAssignment>().Query();
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter.NotificationSettingsI3Ds != null) query = query.Where(a => filter.NotificationSettingsI3Ds.Contains(a.NotificationSettingI3D));
        // Once CustomerI3Ds is given, assignments with no customer never match. The same holds for
        // sites on the next line.
        if (filter.CustomerI3Ds != null) query = query.Where(a => a.CustomerI3D.HasValue && filter.CustomerI3Ds.Contains(a.CustomerI3D.Value));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(a => a.CustomerSiteI3D.HasValue && filter.CustomerSiteI3Ds.Contains(a.CustomerSiteI3D.Value));
        if (filter.CheckTypes != null) query = query.Where(a => filter.CheckTypes.Contains(a.CheckType));
        if (filter.DeviceTypes != null) query = query.Where(a => filter.DeviceTypes.Contains(a.DeviceType));
        return query;
    }
}
