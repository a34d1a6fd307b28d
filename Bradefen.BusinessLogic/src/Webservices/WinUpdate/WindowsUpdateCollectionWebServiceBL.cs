/*
 * Builds Windows Update policy DTOs and attaches their auto-approval, reboot and timing settings,
 * plus a timed time plan when the timing setting's installation mode is Timed. For one device, it
 * keeps the conditional assignments scoped to the device's customer, the device's site or
 * everyone, and checks whether the device is in each assignment's filter groups. A private path
 * picks a single assignment through a fixed fallback order (device, category, site, customer,
 * global) and loads its policy. A third path loads every template and fills in settings through
 * batched lookups by id.
 */
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    /// <summary>
    /// Returns null when no device has this id, otherwise a possibly empty list; the guard rejects
    /// zero and negative ids before any lookup.
    /// </summary>
    public async Task<List<WindowsUpdatePolicyDTO>?> GetAllMatchingWindowsUpdatePoliciesForDevice(int deviceI3D)
    {
        Guard.NotNegativeOrZero(deviceI3D, nameof(deviceI3D));

        var device = await _deviceBl.GetAssetMangementDeviceByI3D(deviceI3D);
        if (device == null)
        {
            return null;
        }

        var conditionalAssignments = await _conditionalAssignmentBl.GetMonConditionalAssignments(new()
        {
            ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate
        });

        // Because && binds tighter than ||, each line is a separate alternative. For a device with
        // customer 7 and site 3: (7, null) is kept, (7, 3) is kept, (null, null) is kept, (7, 4)
        // is dropped and (null, 3) is dropped.
        var conditionalAssignmentsForCustomer = conditionalAssignments.Where(assignment =>
            assignment.CustomerI3D == device.CustomerI3D && assignment.CustomerSiteI3D is null ||
            assignment.CustomerI3D == device.CustomerI3D && assignment.CustomerSiteI3D == device.CustomerSiteI3D ||
            assignment.CustomerI3D == null && assignment.CustomerSiteI3D == null);

        var matchingPolicies = new List<WindowsUpdatePolicyDTO>();

        // get matching policies from customer, site and all devices assignments
        foreach (var assignment in conditionalAssignmentsForCustomer)
        {
            // Membership is resolved per assignment, so a device can match several assignments.
            // The result can hold several policies, and the same template once per matching
            // assignment, since nothing deduplicates them.
            var devicesInGroup = await _conditionalAssignmentBl.GetDevicesFromFilterGroups(assignment);
            if (devicesInGroup.Contains(device.I3D)
                && await _policyBl.GetWindowsUpdatePolicyTemplateByI3D(assignment.ParentObjectI3D) is { } policy)
            {
                matchingPolicies.Add(policy);
            }
        }

        // Settings are loaded one policy at a time, and each lookup is awaited in turn, so the
        // number of calls grows with the number of matches. Policies whose Setting is
        // DontInterceptNormalWindowUpdates are dropped only after their settings have been loaded.
        foreach (var matchingPolicy in matchingPolicies)
        {
            matchingPolicy.AutoApprovalSetting = await _policyBl.GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3D(matchingPolicy.I3D);
            matchingPolicy.RebootSetting = await _policyBl.GetWindowsUpdateRebootSettingByTemplateI3D(matchingPolicy.I3D);
            matchingPolicy.TimingSetting = await _policyBl.GetWindowsUpdateTimingSettingByTemplateI3D(matchingPolicy.I3D);
            // The null-conditional means a policy without a timing setting simply gets no time
            // plan, rather than throwing.
            if (matchingPolicy.TimingSetting?.InstallationSettings == InstallationSetting.Timed)
            {
                matchingPolicy.TimingSetting.TimedTimePlanSetting =
                    await _policyBl.GetWindowsUpdateTimedTimePlanSettingByTimingSettingI3D(matchingPolicy.TimingSetting.I3D);
            }
        }

        //the following policies will be ignored as they belong to patch
        return matchingPolicies.Where(x => x.Setting != PatchSetting.DontInterceptNormalWindowUpdates).ToList();
    }

    /// <summary>
    /// Uses the single assignment chosen by GetAssignmentForDevice and loads its template by the
    /// assignment's PolicyI3D. Returns null if there is no assignment or the template is missing;
    /// otherwise it attaches settings the same way the device method does.
    /// </summary>
    private async Task<WindowsUpdatePolicyDTO?> GetRelevantPolicyFromHierarchicalAssignments(AssetManagementDeviceDTO device)
    {
        var currentAssignment = await GetAssignmentForDevice(device);

        if (currentAssignment == null)
        {
            return null;
        }

        var policy = await _policyBl.GetWindowsUpdatePolicyTemplateByI3D(currentAssignment.PolicyI3D);
        if (policy == null)
        {
            return null;
        }

        policy.AutoApprovalSetting = await _policyBl.GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3D(policy.I3D);
        policy.RebootSetting = await _policyBl.GetWindowsUpdateRebootSettingByTemplateI3D(policy.I3D);
        policy.TimingSetting = await _policyBl.GetWindowsUpdateTimingSettingByTemplateI3D(policy.I3D);
        if (policy.TimingSetting?.InstallationSettings == InstallationSetting.Timed)
        {
            policy.TimingSetting.TimedTimePlanSetting =
                await _policyBl.GetWindowsUpdateTimedTimePlanSettingByTimingSettingI3D(policy.TimingSetting.I3D);
        }
        return policy;
    }

    /// <summary>
    /// Each stage runs only while nothing has been found yet, so the most specific assignment wins.
    /// The per-stage FirstOrDefault predicates exclude rows that belong to a more specific level.
    /// </summary>
    private async Task<WindowsUpdatePolicyAssignmentDTO?> GetAssignmentForDevice(AssetManagementDeviceDTO device)
    {
        Guard.NotNull(device, nameof(device));

        // first: check device assignment
        var policyAssignment = (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
        {
            EmptyFilter = false,
            DeviceI3D = device.I3D,
            Global = false
        })).FirstOrDefault();
        // second: check category condition/or no condition at all
        policyAssignment ??= (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
        {
            EmptyFilter = false,
            DeviceCategory = device.DeviceClass == "Workstation" ? ChecklistVirtualObjectKind.Workstation : ChecklistVirtualObjectKind.Server,
            CustomerSiteI3D = device.CustomerSiteI3D,
            CustomerI3D = device.CustomerI3D,
            Global = false
        })).FirstOrDefault(x => !x.DeviceI3D.HasValue);
        // third: check site or customer condition
        policyAssignment ??= (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
        {
            EmptyFilter = false,
            CustomerSiteI3D = device.CustomerSiteI3D,
            CustomerI3D = device.CustomerI3D,
            Global = false
        })).FirstOrDefault(x => !x.DeviceI3D.HasValue && !x.DeviceCategory.HasValue);
        // fourth: check for customer conditions
        policyAssignment ??= (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
        {
            EmptyFilter = false,
            CustomerI3D = device.CustomerI3D,
            Global = false
        })).FirstOrDefault(x => !x.DeviceI3D.HasValue && !x.DeviceCategory.HasValue && !x.CustomerSiteI3D.HasValue);
        // everything else: check for no conditions at all
        policyAssignment ??= (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
        {
            EmptyFilter = false,
            DeviceCategory = device.DeviceClass == "Workstation" ? ChecklistVirtualObjectKind.Workstation : ChecklistVirtualObjectKind.Server,
            Global = true
        })).FirstOrDefault(x => !x.CustomerI3D.HasValue && !x.CustomerSiteI3D.HasValue && !x.DeviceI3D.HasValue);

        return policyAssignment;
    }

    /// <summary>
    /// Returns an empty list when the template lookup yields null or nothing. Otherwise it returns
    /// the same template objects, with their settings filled in place.
    /// </summary>
    public async Task<List<WindowsUpdatePolicyDTO>> GetAllWindowsUpdatePolicyTemplates()
    {
        var policyTemplates = await _policyBl.GetAllWindowsUpdatePolicyTemplates();

        if (!policyTemplates.EmptyIfNull().Any())
        {
            return new();
        }

        var approvalSettings = new List<WindowsUpdatePolicyAutoApprovalSettingDTO>();
        var rebootSettings = new List<WindowsUpdateRebootSettingDTO>();
        var timingSettings = new List<WindowsUpdateTimingSettingDTO>();
        var timedTimePlanSettings = new List<WindowsUpdateTimedTimePlanSettingDTO>();
        var batchedPolicyI3Ds = policyTemplates.Select(x => x.I3D).ToList();
        // Ids are sent in chunks of 500 to bound each query. For example, 1,200 templates make
        // three batches of 500, 500 and 200, and each batch issues three setting queries.
        foreach (var batchedPolicyI3D in batchedPolicyI3Ds.Batch(500))
        {
            approvalSettings.AddRange(await _policyBl.GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3Ds(batchedPolicyI3D));
            rebootSettings.AddRange(await _policyBl.GetWindowsUpdateRebootSettingsByTemplateI3Ds(batchedPolicyI3D));
            timingSettings.AddRange(await _policyBl.GetWindowsUpdateTimingSettingsByTemplateI3Ds(batchedPolicyI3D));
        }

        // Time plans are fetched for every timing setting, whatever its installation mode, but
        // they are attached below only when the mode is Timed.
        var timingSettingsI3Ds = timingSettings.EmptyIfNull().Select(x => x.I3D).ToList();
        foreach (var batchedTimingSettingI3D in timingSettingsI3Ds.Batch(500))
        {
            timedTimePlanSettings
                .AddRange(await _policyBl.GetWindowsUpdateTimedTimePlanSettingsByTimingSettingI3Ds(batchedTimingSettingI3D));
        }

        foreach (var policyTemplate in policyTemplates)
        {
            // Settings are matched back to templates by PolicyI3D. If several rows share a
            // template, the first one wins; if none does, the property becomes null.
            policyTemplate.AutoApprovalSetting = approvalSettings.FirstOrDefault(x => x.PolicyI3D == policyTemplate.I3D);
            policyTemplate.RebootSetting = rebootSettings.FirstOrDefault(x => x.PolicyI3D == policyTemplate.I3D);
            policyTemplate.TimingSetting = timingSettings.FirstOrDefault(x => x.PolicyI3D == policyTemplate.I3D);

            if (policyTemplate.TimingSetting is not null && policyTemplate.TimingSetting.InstallationSettings == InstallationSetting.Timed)
            {
                // Time plans are linked through WindowsUpdateTimePlanSettingsI3D, which refers to
                // the timing setting's I3D rather than to the template's I3D.
                policyTemplate.TimingSetting.TimedTimePlanSetting = timedTimePlanSettings.FirstOrDefault(x => x.WindowsUpdateTimePlanSettingsI3D == policyTemplate.TimingSetting.I3D);
            }
        }

        return policyTemplates;
    }
}
