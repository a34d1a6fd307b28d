/*
 * Reads, saves and deletes Windows update policy templates, their auto-approval, reboot, timing
 * and timed time-plan settings, and their assignments. Every read goes through the private
 * GetList, which runs a predicate through the session's generic DAO and maps the entities to DTOs.
 * Every save goes through the private SaveOrUpdate, which maps DTOs to entities and saves them one
 * at a time. Settings are found by their template's PolicyI3D, timed time plans by their timing
 * setting's I3D, and assignments by the expression that CreateAssignmentFilterExpression builds
 * from a filter. Each single-item getter calls its list getter with a one-element collection and
 * takes the first result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.WinUpdate.Policy;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// Windows update policy templates, their settings (auto approval, reboot, timing and the timed time plan of a
/// timing setting) and their assignments, read, saved and deleted as DTOs.
/// </summary>
public class WindowsUpdatePolicyWebServiceBL : BaseBL
{
    public WindowsUpdatePolicyWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<WindowsUpdatePolicyDTO>> GetAllWindowsUpdatePolicyTemplates()
    {
        // The predicate has no condition, so every stored template is read.
        return await GetList<WindowsUpdatePolicy, WindowsUpdatePolicyDTO>(x => true);
    }

    public async Task<WindowsUpdatePolicyDTO?> GetWindowsUpdatePolicyTemplateByI3D(int i3d)
    {
        // No stored template with this I3D gives an empty list, and FirstOrDefault turns that into
        // null.
        return (await GetList<WindowsUpdatePolicy, WindowsUpdatePolicyDTO>(x => x.I3D == i3d)).FirstOrDefault();
    }

    public Task<List<WindowsUpdatePolicyDTO>> SaveOrUpdateWindowsUpdatePolicyTemplates(List<WindowsUpdatePolicyDTO> templates)
    {
        return SaveOrUpdate<WindowsUpdatePolicy, WindowsUpdatePolicyDTO>(templates);
    }

    public Task DeleteWindowsUpdatePolicyTemplateByI3D(int i3d)
    {
        return Session.GetGenericDAO<WindowsUpdatePolicy>().Delete(x => x.I3D == i3d);
    }

    public async Task<WindowsUpdatePolicyAutoApprovalSettingDTO?> GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3D(int templateI3D)
    {
        // If several settings are stored for the template, only the first one the DAO returns is
        // given; none gives null.
        return (await GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3Ds([templateI3D])).FirstOrDefault();
    }

    public Task<List<WindowsUpdatePolicyAutoApprovalSettingDTO>> GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3Ds(IEnumerable<int> templateI3Ds)
    {
        // The input is made a list once, so a lazy sequence is enumerated a single time and the
        // predicate's Contains works on a concrete list; an empty input matches no setting.
        var i3ds = templateI3Ds.ToList();
        return GetList<WindowsUpdatePolicyAutoApprovalSetting, WindowsUpdatePolicyAutoApprovalSettingDTO>(x => i3ds.Contains(x.PolicyI3D));
    }

    public Task<List<WindowsUpdatePolicyAutoApprovalSettingDTO>> SaveOrUpdateWindowsUpdatePolicyAutoApprovalSettings(List<WindowsUpdatePolicyAutoApprovalSettingDTO> settings)
    {
        return SaveOrUpdate<WindowsUpdatePolicyAutoApprovalSetting, WindowsUpdatePolicyAutoApprovalSettingDTO>(settings);
    }

    public Task DeleteWindowsUpdatePolicyAutoApprovalSettingByI3D(int i3d)
    {
        return Session.GetGenericDAO<WindowsUpdatePolicyAutoApprovalSetting>().Delete(x => x.I3D == i3d);
    }

    public async Task<WindowsUpdateRebootSettingDTO?> GetWindowsUpdateRebootSettingByTemplateI3D(int templateI3D)
    {
        return (await GetWindowsUpdateRebootSettingsByTemplateI3Ds([templateI3D])).FirstOrDefault();
    }

    public Task<List<WindowsUpdateRebootSettingDTO>> GetWindowsUpdateRebootSettingsByTemplateI3Ds(IEnumerable<int> templateI3Ds)
    {
        var i3ds = templateI3Ds.ToList();
        return GetList<WindowsUpdateRebootSetting, WindowsUpdateRebootSettingDTO>(x => i3ds.Contains(x.PolicyI3D));
    }

    public Task<List<WindowsUpdateRebootSettingDTO>> SaveOrUpdateWindowsUpdateRebootSettings(List<WindowsUpdateRebootSettingDTO> settings)
    {
        return SaveOrUpdate<WindowsUpdateRebootSetting, WindowsUpdateRebootSettingDTO>(settings);
    }

    public Task DeleteWindowsUpdateRebootSettingByI3D(int i3d)
    {
        return Session.GetGenericDAO<WindowsUpdateRebootSetting>().Delete(x => x.I3D == i3d);
    }

    public async Task<WindowsUpdateTimingSettingDTO?> GetWindowsUpdateTimingSettingByTemplateI3D(int templateI3D)
    {
        return (await GetWindowsUpdateTimingSettingsByTemplateI3Ds([templateI3D])).FirstOrDefault();
    }

    public Task<List<WindowsUpdateTimingSettingDTO>> GetWindowsUpdateTimingSettingsByTemplateI3Ds(IEnumerable<int> templateI3Ds)
    {
        var i3ds = templateI3Ds.ToList();
        return GetList<WindowsUpdateTimingSetting, WindowsUpdateTimingSettingDTO>(x => i3ds.Contains(x.PolicyI3D));
    }

    public Task<List<WindowsUpdateTimingSettingDTO>> SaveOrUpdateWindowsUpdateTimingSettings(List<WindowsUpdateTimingSettingDTO> settings)
    {
        return SaveOrUpdate<WindowsUpdateTimingSetting, WindowsUpdateTimingSettingDTO>(settings);
    }

    public Task DeleteWindowsUpdateTimingSettingByI3D(int i3d)
    {
        return Session.GetGenericDAO<WindowsUpdateTimingSetting>().Delete(x => x.I3D == i3d);
    }

    public async Task<WindowsUpdateTimedTimePlanSettingDTO?> GetWindowsUpdateTimedTimePlanSettingByTimingSettingI3D(int timingSettingI3D)
    {
        return (await GetWindowsUpdateTimedTimePlanSettingsByTimingSettingI3Ds([timingSettingI3D])).FirstOrDefault();
    }

    public Task<List<WindowsUpdateTimedTimePlanSettingDTO>> GetWindowsUpdateTimedTimePlanSettingsByTimingSettingI3Ds(IEnumerable<int> timingSettingI3Ds)
    {
        var i3ds = timingSettingI3Ds.ToList();
        // Timed time plans hang off a timing setting, not a template, so callers pass the I3Ds of
        // timing settings read by GetWindowsUpdateTimingSettingsByTemplateI3Ds.
        return GetList<WindowsUpdateTimedTimePlanSetting, WindowsUpdateTimedTimePlanSettingDTO>(x => i3ds.Contains(x.WindowsUpdateTimePlanSettingsI3D));
    }

    public Task<List<WindowsUpdateTimedTimePlanSettingDTO>> SaveOrUpdateWindowsUpdateTimedTimePlanSettings(List<WindowsUpdateTimedTimePlanSettingDTO> settings)
    {
        return SaveOrUpdate<WindowsUpdateTimedTimePlanSetting, WindowsUpdateTimedTimePlanSettingDTO>(settings);
    }

    public Task DeleteWindowsUpdateTimedTimePlanSettingByI3D(int i3d)
    {
        return Session.GetGenericDAO<WindowsUpdateTimedTimePlanSetting>().Delete(x => x.I3D == i3d);
    }

    /// <summary>
    /// An empty filter (EmptyFilter) gives every assignment; otherwise each value that is set must match.
    /// </summary>
    public Task<List<WindowsUpdatePolicyAssignmentDTO>> GetWindowsUpdatePolicyAssignmentsByFilter(WindowsUpdatePolicyFilter filter)
    {
        // The filter must not be null, as CreateAssignmentFilterExpression reads EmptyFilter at
        // once and the other fields when the query runs.
        Guard.NotNull(filter, nameof(filter));

        return GetList<WindowsUpdatePolicyAssignment, WindowsUpdatePolicyAssignmentDTO>(CreateAssignmentFilterExpression(filter));
    }

    public Task<List<WindowsUpdatePolicyAssignmentDTO>> SaveOrUpdateWindowsUpdatePolicyAssignments(List<WindowsUpdatePolicyAssignmentDTO> assignments)
    {
        // The null check of the list is done inside SaveOrUpdate.
        return SaveOrUpdate<WindowsUpdatePolicyAssignment, WindowsUpdatePolicyAssignmentDTO>(assignments);
    }

    public Task DeleteWindowsUpdatePolicyAssignmentsByFilter(WindowsUpdatePolicyFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The same expression as the read is used, so a filter deletes exactly the assignments
        // that GetWindowsUpdatePolicyAssignmentsByFilter would return for it; with EmptyFilter set
        // that is every assignment.
        return Session.GetGenericDAO<WindowsUpdatePolicyAssignment>().DeleteByLong<WindowsUpdatePolicyAssignment>(CreateAssignmentFilterExpression(filter));
    }

    public Task DeleteWindowsUpdatePolicyAssignmentsByI3Ds(List<long> i3ds)
    {
        // An empty list matches no assignment, so nothing is deleted.
        return Session.GetGenericDAO<WindowsUpdatePolicyAssignment>().DeleteByLong<WindowsUpdatePolicyAssignment>(x => i3ds.Contains(x.I3D));
    }

    private static Expression<Func<WindowsUpdatePolicyAssignment, bool>> CreateAssignmentFilterExpression(WindowsUpdatePolicyFilter filter)
    {
        // EmptyFilter wins over any other value: when it is true, the fields that are set are
        // ignored and every assignment matches.
        if (filter.EmptyFilter)
        {
            return x => true;
        }

        // Each null field drops out through its own null test. Example: PolicyI3D 5 and
        // CustomerI3D 12 with the rest null match every assignment of policy 5 for customer 12,
        // whatever its site, device category, device or global flag. Global is compared with
        // IsGlobal, so false leaves out global assignments and true keeps only them.
        return x => (filter.PolicyI3D == null || x.PolicyI3D == filter.PolicyI3D)
                    && (filter.Global == null || x.IsGlobal == filter.Global)
                    && (filter.CustomerI3D == null || x.CustomerI3D == filter.CustomerI3D)
                    && (filter.CustomerSiteI3D == null || x.CustomerSiteI3D == filter.CustomerSiteI3D)
                    && (filter.DeviceCategory == null || x.DeviceCategory == filter.DeviceCategory)
                    && (filter.DeviceI3D == null || x.DeviceI3D == filter.DeviceI3D);
    }

    private async Task<List<TDto>> GetList<TEntity, TDto>(Expression<Func<TEntity, bool>> where) where TEntity : class
    {
        var entities = await Session.GetGenericDAO<TEntity>().GetList(where);
        // The DAO gives an IList, which the mapper turns into a List of DTOs in the same order.
        return ObjectMapper.Map<IList<TEntity>, List<TDto>>(entities);
    }

    private async Task<List<TDto>> SaveOrUpdate<TEntity, TDto>(List<TDto> dtos) where TEntity : class
    {
        // A null list throws here, before anything is mapped or saved.
        Guard.NotNull(dtos, nameof(dtos));

        var saved = new List<TEntity>();
        // All DTOs are mapped before the first save, then each entity is saved and awaited in
        // turn. The returned list holds what SaveOrUpdate gave back, in input order.
        foreach (var entity in ObjectMapper.Map<List<TDto>, List<TEntity>>(dtos))
        {
            saved.Add(await Session.GetGenericDAO<TEntity>().SaveOrUpdate(entity));
        }

        return ObjectMapper.Map<List<TEntity>, List<TDto>>(saved);
    }
}
