/*
 * Persists the helpdesk part of monitoring notifications: helpdesk settings tied to a notification
 * setting, and employee assignments tied to a helpdesk setting through
 * NotificationHelpdeskSettingI3D. Gets and deletes share the private QuerySettings and
 * QueryEmployeeAssignments builders, so a filter picks the same rows for both, and each public get
 * and delete first rejects a null filter with Guard.NotNull. Deleting settings first removes their
 * employee assignments in code. Saves run one DTO at a time through the generic DAO and return the
 * mapped result of each save.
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
/// Helpdesk settings of a notification setting (the ticket a failing check opens) and the
/// employees they assign, read, saved and deleted by filter. A filter list left null does not
/// restrict by that field.
/// </summary>
public class MonCheckNotificationHelpdeskWebServiceBL : BaseBL
{
    public MonCheckNotificationHelpdeskWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCheckNotificationHelpdeskSettingDTO>> GetNotificationHelpdeskSettings(MonCheckNotificationHelpdeskSettingsFilter filter)
    {
        // The builders read the filter's lists without ?., so this guard must come before them.
        Guard.NotNull(filter, nameof(filter));

        // A filter with both lists null returns every helpdesk setting.
        var settings = await QuerySettings(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationHelpdeskSetting>, List<MonCheckNotificationHelpdeskSettingDTO>>(settings);
    }

    public async Task<List<MonCheckNotificationHelpdeskSettingDTO>> SaveOrUpdateNotificationHelpdeskSettings(List<MonCheckNotificationHelpdeskSettingDTO> settings)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationHelpdeskSetting>();
        var result = new List<MonCheckNotificationHelpdeskSettingDTO>();
        // Null input gives an empty list, and the output follows input order.
        foreach (var dto in settings ?? new List<MonCheckNotificationHelpdeskSettingDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationHelpdeskSettingDTO, MonCheckNotificationHelpdeskSetting>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationHelpdeskSetting, MonCheckNotificationHelpdeskSettingDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching settings with their employee assignments and returns how many settings
    /// were deleted.
    /// </summary>
    public async Task<int> DeleteNotificationHelpdeskSettings(MonCheckNotificationHelpdeskSettingsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The matching ids are fetched once and used for both deletes, so both hit the same set of
        // settings. When none match, 0 comes back and neither delete runs.
        var i3Ds = await QuerySettings(filter).Select(s => s.I3D).ToListAsync();
        if (i3Ds.Count == 0)
        {
            return 0;
        }

        // Assignments are deleted first so none is left referring to a removed setting. The
        // returned count comes from the settings delete alone; for example, two settings with five
        // assignments give 2.
        await Session.GetGenericDAO<MonCheckNotificationHelpdeskEmployeeAssignment>().Delete(a => i3Ds.Contains(a.NotificationHelpdeskSettingI3D));
        return await Session.GetGenericDAO<MonCheckNotificationHelpdeskSetting>().Delete(s => i3Ds.Contains(s.I3D));
    }

    public async Task<List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> GetNotificationHelpdeskEmployeeAssignments(MonCheckNotificationHelpdeskEmployeeAssignmentsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var assignments = await QueryEmployeeAssignments(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckNotificationHelpdeskEmployeeAssignment>, List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>>(assignments);
    }

    public async Task<List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> SaveOrUpdateNotificationHeldpeskEmployeeAssignments(List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO> assignments)
    {
        var dao = Session.GetGenericDAO<MonCheckNotificationHelpdeskEmployeeAssignment>();
        var result = new List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>();
        foreach (var dto in assignments ?? new List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckNotificationHelpdeskEmployeeAssignmentDTO, MonCheckNotificationHelpdeskEmployeeAssignment>(dto));
            result.Add(ObjectMapper.Map<MonCheckNotificationHelpdeskEmployeeAssignment, MonCheckNotificationHelpdeskEmployeeAssignmentDTO>(saved));
        }
        return result;
    }

    public async Task<int> DeleteNotificationHelpdeskEmployeeAssignments(MonCheckNotificationHelpdeskEmployeeAssignmentsFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Only assignment rows are removed, and the helpdesk settings they point to stay. No match
        // returns 0 without a delete call.
        var i3Ds = await QueryEmployeeAssignments(filter).Select(a => a.I3D).ToListAsync();
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<MonCheckNotificationHelpdeskEmployeeAssignment>().Delete(a => i3Ds.Contains(a.I3D));
    }

    private IQueryable<MonCheckNotificationHelpdeskSetting> QuerySettings(MonCheckNotificationHelpdeskSettingsFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationHelpdeskSetting>().Query();
        // The conditions are ANDed. An empty list, as opposed to a null one, matches no setting.
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter.NotificationSettingsI3Ds != null) query = query.Where(s => filter.NotificationSettingsI3Ds.Contains(s.NotificationSettingI3D));
        return query;
    }

    private IQueryable<MonCheckNotificationHelpdeskEmployeeAssignment> QueryEmployeeAssignments(MonCheckNotificationHelpdeskEmployeeAssignmentsFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckNotificationHelpdeskEmployeeAssignment>().Query();
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        // HelpdeskSettingsI3Ds selects the assignments of the given helpdesk settings.
        // DeleteNotificationHelpdeskSettings clears assignments through the same link column.
        if (filter.HelpdeskSettingsI3Ds != null) query = query.Where(a => filter.HelpdeskSettingsI3Ds.Contains(a.NotificationHelpdeskSettingI3D));
        return query;
    }
}
