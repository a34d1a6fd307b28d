using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using NLog;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;

/// <summary>
/// The rules that turn an old per-device Windows-update policy into the values of a policy template. The tree
/// gives the value sets but not the rules; each reading is the plainest one the names give (README, chosen readings).
/// </summary>
public partial class WinUpdatePolicyConversionHelper
{
    private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

    // Chosen reading: each old action kind becomes the approval setting of the same name (Manually is Manual).
    public AutoApprovalSettings GetUpdatedApprovalSetting(WindowsUpdatesActionKindEnum actionKind)
    {
        return actionKind switch
        {
            WindowsUpdatesActionKindEnum.Allow => AutoApprovalSettings.Allow,
            WindowsUpdatesActionKindEnum.Ignore => AutoApprovalSettings.Ignore,
            _ => AutoApprovalSettings.Manual
        };
    }

    // Chosen reading: never rebooting stays Never; a reboot that is always needed reboots (or shuts down) always; one
    // that can be requested reboots (or shuts down) after the installation if needed when the policy says so, else the
    // user is asked.
    public RebootSettings GetUpdatedRebootSettings(WindowsUpdateInstallationRebootBehavior reboot, bool restart, bool shutdown)
    {
        return reboot switch
        {
            WindowsUpdateInstallationRebootBehavior.irbNeverReboots => RebootSettings.Never,
            WindowsUpdateInstallationRebootBehavior.irbAlwaysRequiresReboot => shutdown ? RebootSettings.ShutdownAlways : RebootSettings.Always,
            _ => shutdown ? RebootSettings.ShutdownAfterIfNeeded : restart ? RebootSettings.AfterIfNeeded : RebootSettings.Request
        };
    }

    // Chosen reading: the old delay option (an enum with no members) is taken by its value as the new delay setting.
    public RestartRequestDelaySettings? GetUpdateRestartDelaySettings(RestartDelayOptions? restartDelayOptions)
    {
        return restartDelayOptions == null ? null : (RestartRequestDelaySettings)(int)restartDelayOptions.Value;
    }

    // Chosen reading: a weekly plan on all seven days is daily, another weekly plan stays weekly, a monthly one monthly.
    public TimePlanSettings GetUpdatedTimePlanSettings(UpdateInstallationTimePlanEnum timePlan, bool allDaysSelected)
    {
        if (timePlan == UpdateInstallationTimePlanEnum.Monthly)
        {
            return TimePlanSettings.Monthly;
        }

        return allDaysSelected ? TimePlanSettings.Daily : TimePlanSettings.Weekly;
    }

    // Chosen reading: the seed option (first ... fourth, last weekday of the month) becomes the monthly setting of the same name.
    public MonthlyTimePlanSettings GetUpdatedMonthlyTimePlanSetting(ChecklistRecurrenceDaySeedOption seedOption)
    {
        return seedOption switch
        {
            ChecklistRecurrenceDaySeedOption.First => MonthlyTimePlanSettings.First,
            ChecklistRecurrenceDaySeedOption.Second => MonthlyTimePlanSettings.Second,
            ChecklistRecurrenceDaySeedOption.Third => MonthlyTimePlanSettings.Third,
            ChecklistRecurrenceDaySeedOption.Fourth => MonthlyTimePlanSettings.Fourth,
            _ => MonthlyTimePlanSettings.Last
        };
    }

    // Chosen reading: a policy without approval settings is grouped as one that approves nothing by itself (all manual),
    // so that the grouping keys can be read.
    private List<AssetManagementWindowsUpdateDevicePolicyDTO> PreparePoliciesForGroupBy(List<AssetManagementWindowsUpdateDevicePolicyDTO> policies)
    {
        foreach (var policy in policies.Where(x => x.AutoUpdateApproval == null))
        {
            policy.AutoUpdateApproval = new AssetManagementWindowsUpdateAutoUpdateApprovalDTO();
        }

        return policies;
    }

    // Chosen reading: a template's assignment matches the devices of any of its own assignments (customer, site,
    // device class, device, or all for a global one), less those that a more specific assignment of another template
    // inside that scope claims.
    private MonConditionalAssignment ConvertPolicyAssignmentToConditionalAssignment(IGrouping<int, WindowsUpdatePolicyAssignmentModel> ownAssignments, List<WindowsUpdatePolicyAssignmentModel> otherAssignments)
    {
        var anyOwn = new MonConditionalAssignmentFilterGroup { LogicalOperationType = LogicalOperationType.OR };
        var root = new MonConditionalAssignmentFilterGroup { LogicalOperationType = LogicalOperationType.AND };
        root.Groups.Add(anyOwn);

        foreach (var own in ownAssignments)
        {
            var ownGroup = new MonConditionalAssignmentFilterGroup { LogicalOperationType = LogicalOperationType.AND };
            ownGroup.Conditions = GetScopeConditions(own, false);
            // A global assignment has no condition of its own; it matches every device.
            if (!ownGroup.Conditions.Any())
            {
                ownGroup.Conditions.Add(new MonConditionalAssignmentFilterCondition { FilterTarget = CheckBundleFilterTarget.DeviceI3D, FilterType = CheckBundleFilterType.IsExactly, IsInverted = true, FilterValue = "0" });
            }

            anyOwn.Groups.Add(ownGroup);
        }

        foreach (var other in otherAssignments.Where(o => ownAssignments.Any(own => IsMoreSpecificInside(o, own))))
        {
            // Not (all conditions of the other scope): any one of them inverted.
            var notOther = new MonConditionalAssignmentFilterGroup { LogicalOperationType = LogicalOperationType.OR };
            notOther.Conditions = GetScopeConditions(other, true);
            root.Groups.Add(notOther);
        }

        return new MonConditionalAssignment
        {
            ParentObjectI3D = ownAssignments.Key,
            ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate,
            Name = $"Windows Update Policy {ownAssignments.Key}",
            CreatedDate = DateTime.Now,
            Groups = new List<MonConditionalAssignmentFilterGroup> { root }
        };
    }

    private static List<MonConditionalAssignmentFilterCondition> GetScopeConditions(WindowsUpdatePolicyAssignmentModel assignment, bool inverted)
    {
        var conditions = new List<MonConditionalAssignmentFilterCondition>();
        void Add(CheckBundleFilterTarget target, string value) => conditions.Add(new MonConditionalAssignmentFilterCondition { FilterTarget = target, FilterType = CheckBundleFilterType.IsExactly, IsInverted = inverted, FilterValue = value });

        if (assignment.DeviceI3D != null)
        {
            Add(CheckBundleFilterTarget.DeviceI3D, assignment.DeviceI3D.Value.ToString());
            return conditions;
        }

        if (!assignment.IsGlobal && assignment.CustomerI3D != null)
        {
            Add(CheckBundleFilterTarget.CustomerI3D, assignment.CustomerI3D.Value.ToString());
        }

        if (assignment.CustomerSiteI3D != null)
        {
            Add(CheckBundleFilterTarget.CustomerSiteI3D, assignment.CustomerSiteI3D.Value.ToString());
        }

        if (assignment.DeviceClass != null)
        {
            Add(CheckBundleFilterTarget.DeviceClass, assignment.DeviceClass.Value.ToString());
        }

        return conditions;
    }

    private static int Specificity(WindowsUpdatePolicyAssignmentModel a) =>
        a.DeviceI3D != null ? 8 : (a.CustomerSiteI3D != null ? 4 : 0) + (a.DeviceClass != null ? 2 : 0) + (!a.IsGlobal && a.CustomerI3D != null ? 1 : 0);

    private static bool IsMoreSpecificInside(WindowsUpdatePolicyAssignmentModel other, WindowsUpdatePolicyAssignmentModel own)
    {
        if (own.DeviceI3D != null || Specificity(other) <= Specificity(own))
        {
            return false;
        }

        // A device assignment is kept as a more specific one of any scope, as its device's place is not known here.
        return other.DeviceI3D != null
            || ((own.IsGlobal || own.CustomerI3D == null || own.CustomerI3D == other.CustomerI3D)
                && (own.CustomerSiteI3D == null || own.CustomerSiteI3D == other.CustomerSiteI3D)
                && (own.DeviceClass == null || own.DeviceClass == other.DeviceClass));
    }
}
