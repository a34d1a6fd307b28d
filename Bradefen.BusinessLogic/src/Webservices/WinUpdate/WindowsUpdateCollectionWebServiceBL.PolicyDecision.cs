/*
 * Resolves which Windows Update policy template applies to a device, and records the customer's
 * one-time choice of how policies are assigned. The per-device lookup branches on the stored
 * decision setting. Once an assignment kind has been chosen, it picks a template either from
 * conditional assignments whose filter groups contain the device or from the device's hierarchical
 * assignment. Before that choice, it falls back to the legacy per-device policies and rebuilds the
 * best match in memory as a template. The update method accepts the choice only while none is
 * stored: it first converts the existing policies into the chosen kind, then stores the decision
 * and the policy setting, so later lookups take the assignment path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;
using Bradefen.Core;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate
{
    public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
    {
        /// <summary>
        /// Returns the template to apply to one device, or null when nothing matches. The caller
        /// passes in all templates, settings and lists, so many devices can be resolved against the
        /// same preloaded data; only the conditional path makes further awaited calls.
        /// decisionSetting picks between the assignment paths and the legacy path, and
        /// assignmentSetting picks between the two assignment paths. oldPolicies is read only on
        /// the legacy path, conditionalAssignments only on the conditional path, and assignments
        /// only on the hierarchical path.
        /// </summary>
        private async Task<WindowsUpdatePolicyDTO?> GetPolicyFromDevice(AssetManagementDevice device,
            WindowsUpdatePolicyDecisionSettingDTO decisionSetting,
            WindowsUpdatePolicySettingDTO assignmentSetting,
            List<WindowsUpdatePolicyDTO> policyTemplates,
            List<AssetManagementWindowsUpdateDevicePolicyDTO> oldPolicies,
            List<MonConditionalAssignment> conditionalAssignments,
            List<WindowsUpdatePolicyAssignmentDTO> assignments)
        {
            // Stays null when no branch finds a match, and that null is what the caller receives.
            WindowsUpdatePolicyDTO? policyTemplate = null;
            // Becomes true once UpdateWinUpdatePolicyDecisionSetting below has stored a decision;
            // until then the device is served from the legacy policies.
            if (decisionSetting.CustomerHasDecidedOnPolicyAssignmentKind)
            {
                // Chooses between conditional assignments, matched by filter group membership, and
                // the list of hierarchical assignments.
                if (assignmentSetting.UseConditionalAssignmentForWindowsUpdatePatchManagement)
                {
                    // Because && binds tighter than ||, three cases pass: customer-wide rules of
                    // the device's customer with no site, rules for the device's exact customer
                    // and site, and global rules with neither customer nor site. Example: for a
                    // device of customer 5 at site 9, rules (5, null), (5, 9) and (null, null)
                    // pass, while (5, 7) and (6, null) do not.
                    var relevantAssignments = conditionalAssignments.Where(
                        assignment =>
                            assignment.CustomerSiteI3D == null &&
                            assignment.CustomerI3D == device.CustomerI3D ||
                            assignment.CustomerSiteI3D == device.CustomerSiteI3D && assignment.CustomerI3D == device.CustomerI3D ||
                            assignment.CustomerSiteI3D == null && assignment.CustomerI3D == null);

                    // Collects the template of every rule whose filter groups contain the device.
                    // The final pick drops null entries (rules whose ParentObjectI3D names no
                    // template) and Inherit entries, then takes the highest Priority. MaxBy keeps
                    // the first of several equal priorities and yields null when nothing is left,
                    // so a device matched only by Inherit templates gets no template.
                    List<WindowsUpdatePolicyDTO> relevantPolicies = new List<WindowsUpdatePolicyDTO>();

                    // Filter groups are resolved one rule at a time, each awaited before the next,
                    // so the cost grows with the number of relevant rules.
                    foreach (var rAssignment in relevantAssignments)
                    {
                        // Each rule yields the device ids its filter groups currently select; the
                        // device qualifies only if its own I3D is among them.
                        var filterDeviceIds = await _conditionalAssignmentBl.GetDevicesFromFilterGroups(rAssignment);

                        if (filterDeviceIds.Contains(device.I3D))
                        {
                            // FirstOrDefault can still yield null here; the ! only silences the
                            // compiler, and the filter applied after the loop removes such
                            // entries.
                            relevantPolicies.Add(policyTemplates.FirstOrDefault(x => x.I3D == rAssignment.ParentObjectI3D)!);
                        }
                    }

                    // Inherit (an added member) leaves the decision to the next template by priority.
                    policyTemplate = relevantPolicies.Where(x => x is not null && x.Setting != PatchSetting.Inherit).MaxBy(x => x.Priority);
                }
                else
                {
                    // The helper picks the device's assignment from the hierarchical list. The
                    // null-conditional access means a device without an assignment does not throw
                    // here; the template lookup is then compared against a null PolicyI3D.
                    policyTemplate = policyTemplates.FirstOrDefault(x => x.I3D == WindowsUpdateCollectionHelper.
                                                                        GetAssignmentForDevice(device, assignments)?.
                                                                        PolicyI3D);
                }
            }
            else
            {
                // Holds the legacy policy chosen by the fallback chain below, if any.
                AssetManagementWindowsUpdateDevicePolicyDTO? newPolicy = null;

                // Only the device classes server and workstation, in any letter case, get a
                // category. Any other class gets null, which limits the category steps below to
                // records without a category.
                ChecklistVirtualObjectKind? category = device.DeviceClass.ToLower().Equals("server")
                                                           ? ChecklistVirtualObjectKind.Server
                                                           : device.DeviceClass.ToLower().Equals("workstation")
                                                               ? ChecklistVirtualObjectKind.Workstation
                                                               : null;

                // Takes the first hit of five steps, from most to least specific: a policy for
                // this exact device; then the customer and site with the device's category; then
                // the customer and site without a category; then the customer without a site; then
                // a global record (customer -1) for the category. A device without a site is
                // looked up with site -1. Example: a server of customer 5 with no site, where only
                // a (5, null) record exists, resolves at the fourth step.
                newPolicy = oldPolicies.FirstOrDefault(x => x.DeviceI3D == device.I3D) ??
                            oldPolicies.FirstOrDefault(
                                x => x.CustomerI3D == device.CustomerI3D
                                  && x.CustomerSiteI3D == device.CustomerSiteI3D.GetValueOrDefault(-1)
                                  && x.DeviceCategory == category
                                  && x.DeviceI3D == null) ??
                            oldPolicies.FirstOrDefault(
                                x => x.CustomerI3D == device.CustomerI3D
                                  && x.CustomerSiteI3D == device.CustomerSiteI3D.GetValueOrDefault(-1)
                                  && x.DeviceCategory == null
                                  && x.DeviceI3D == null) ??
                            oldPolicies.FirstOrDefault(
                                x => x.CustomerI3D == device.CustomerI3D
                                  && x.CustomerSiteI3D == null
                                  && x.DeviceCategory == null
                                  && x.DeviceI3D == null) ??
                            oldPolicies.FirstOrDefault(
                                x => x.CustomerI3D == -1
                                  && x.CustomerSiteI3D == null
                                  && x.DeviceCategory == category
                                  && x.DeviceI3D == null);

                // Without a legacy policy the result stays null. Otherwise the policy is rebuilt
                // as a template named Old Policy with priority 0. The time plan collapses as
                // follows: Weekly with all seven days set becomes Daily, any other Weekly stays
                // Weekly, and every other legacy plan becomes Monthly. Example: Weekly with Monday
                // to Friday set stays Weekly with exactly those five days.
                if (newPolicy is not null)
                {
                    // One helper instance serves every conversion below. Reboot settings are
                    // derived twice from the same Reboot, Restart and Shutdown values, and
                    // delaying is allowed only when that result is Request and MaxRestartRequests
                    // is set. A minimum age of 0 days becomes null, and a missing UpdateOffice or
                    // UseAllDayToPatch counts as false. Installation is always Timed. Monthly
                    // settings are filled only for the Monthly plan. The day flags copy the legacy
                    // flags for Weekly, are all false for Daily, and for Monthly mark only the day
                    // equal to SelectedDayOption, e.g. Thursday alone.
                    var winUpdatePolicyConversionHelper = new WinUpdatePolicyConversionHelper();

                    // Chosen reading: Always, SelectedDay and SelectedDayInAMonth are the plans Daily, Weekly and Monthly; the old plan EveryDay is Weekly.
                    var selectedTimePlan = newPolicy.TimedSettings.SelectedTimePlan == UpdateInstallationTimePlanEnum.Weekly &&
                                           newPolicy.TimedSettings.Monday &&
                                           newPolicy.TimedSettings.Tuesday &&
                                           newPolicy.TimedSettings.Wednesday &&
                                           newPolicy.TimedSettings.Thursday &&
                                           newPolicy.TimedSettings.Friday &&
                                           newPolicy.TimedSettings.Saturday &&
                                           newPolicy.TimedSettings.Sunday
                                               ? TimePlanSettings.Daily
                                               : newPolicy.TimedSettings.SelectedTimePlan == UpdateInstallationTimePlanEnum.Weekly
                                                   ? TimePlanSettings.Weekly
                                                   : TimePlanSettings.Monthly;

                    // Chosen reading: Active/Inactive are PolicyActive/PolicyDisabled, the reboot a user may delay is Request, timing All is Timed.
                    policyTemplate = new WindowsUpdatePolicyDTO
                                     {
                                         Name = "Old Policy",
                                         Priority = 0,
                                         Setting = newPolicy.IsActive ? PatchSetting.PolicyActive : PatchSetting.PolicyDisabled,
                                         RebootSetting = new WindowsUpdateRebootSettingDTO
                                                         {
                                                             RebootSettings =
                                                                 winUpdatePolicyConversionHelper
                                                                     .GetUpdatedRebootSettings(
                                                                         newPolicy.Reboot,
                                                                         newPolicy.Restart,
                                                                         newPolicy.Shutdown),
                                                             AllowUserToDelayReboot = winUpdatePolicyConversionHelper.GetUpdatedRebootSettings(newPolicy.Reboot, newPolicy.Restart, newPolicy.Shutdown) ==
                                                                                      RebootSettings.Request &&
                                                                                      newPolicy.MaxRestartRequests != null,
                                                             RestartRequestCount = newPolicy.MaxRestartRequests,
                                                             RestartRequestDelaySettings = winUpdatePolicyConversionHelper
                                                                                          .GetUpdateRestartDelaySettings(
                                                                                               newPolicy.RestartDelayOptions)
                                                         },
                                         AutoApprovalSetting = new WindowsUpdatePolicyAutoApprovalSettingDTO
                                                               {
                                                                   Critical = winUpdatePolicyConversionHelper.GetUpdatedApprovalSetting(
                                                                       newPolicy.AutoUpdateApproval.Critical),
                                                                   Important =
                                                                       winUpdatePolicyConversionHelper.GetUpdatedApprovalSetting(
                                                                           newPolicy.AutoUpdateApproval.Important),
                                                                   Moderate = winUpdatePolicyConversionHelper.GetUpdatedApprovalSetting(
                                                                       newPolicy.AutoUpdateApproval.Moderate),
                                                                   Low = winUpdatePolicyConversionHelper.GetUpdatedApprovalSetting(
                                                                       newPolicy.AutoUpdateApproval.Low),
                                                                   Other = winUpdatePolicyConversionHelper.GetUpdatedApprovalSetting(
                                                                       newPolicy.AutoUpdateApproval.Other),
                                                                   CriticalMinAgeDays = newPolicy.CriticalMinAgeDays == 0 ? null : newPolicy.CriticalMinAgeDays,
                                                                   ImportantMinAgeDays = newPolicy.ImportantMinAgeDays == 0 ? null : newPolicy.ImportantMinAgeDays,
                                                                   ModerateMinAgeDays = newPolicy.ModerateMinAgeDays == 0 ? null : newPolicy.ModerateMinAgeDays,
                                                                   LowMinAgeDays = newPolicy.LowMinAgeDays == 0 ? null : newPolicy.LowMinAgeDays,
                                                                   OtherMinAgeDays = newPolicy.OtherMinAgeDays == 0 ? null : newPolicy.OtherMinAgeDays,
                                                                   UpdateOffice =
                                                                       newPolicy
                                                                          .UpdateOffice ??
                                                                       false
                                                               },
                                         TimingSetting = new WindowsUpdateTimingSettingDTO
                                                         {
                                                             InstallationSettings = InstallationSetting.Timed,
                                                             TimedTimePlanSetting = new WindowsUpdateTimedTimePlanSettingDTO
                                                                                    {
                                                                                        PatchTime = newPolicy.TimedSettings
                                                                                                             .TimedInstallationStartTime,
                                                                                        TimePlanSettings = selectedTimePlan,
                                                                                        MonthlyTimePlanSettings = selectedTimePlan ==
                                                                                                                  TimePlanSettings.Monthly
                                                                                            ? (MonthlyTimePlanSettings?)winUpdatePolicyConversionHelper.GetUpdatedMonthlyTimePlanSetting(
                                                                                                  newPolicy.TimedSettings.SelectedDaySeedOptions)
                                                                                            : null,
                                                                                        Monday = selectedTimePlan switch
                                                                                                 {
                                                                                                     TimePlanSettings.Weekly
                                                                                                         => newPolicy.TimedSettings.Monday,
                                                                                                     TimePlanSettings.Daily => false,
                                                                                                     _ => newPolicy.TimedSettings
                                                                                                                  .SelectedDayOption ==
                                                                                                          RecurrenceDayOption.Monday
                                                                                                 },
                                                                                        Tuesday = selectedTimePlan switch
                                                                                                  {
                                                                                                      TimePlanSettings.Weekly => newPolicy
                                                                                                          .TimedSettings.Tuesday,
                                                                                                      TimePlanSettings.Daily => false,
                                                                                                      _ => newPolicy.TimedSettings
                                                                                                                   .SelectedDayOption ==
                                                                                                           RecurrenceDayOption.Tuesday
                                                                                                  },
                                                                                        Wednesday = selectedTimePlan switch
                                                                                                    {
                                                                                                        TimePlanSettings.Weekly => newPolicy
                                                                                                            .TimedSettings.Wednesday,
                                                                                                        TimePlanSettings.Daily => false,
                                                                                                        _ => newPolicy.TimedSettings
                                                                                                                     .SelectedDayOption ==
                                                                                                             RecurrenceDayOption.Wednesday
                                                                                                    },
                                                                                        Thursday = selectedTimePlan switch
                                                                                                   {
                                                                                                       TimePlanSettings.Weekly
                                                                                                           => newPolicy.TimedSettings.Thursday,
                                                                                                       TimePlanSettings.Daily => false,
                                                                                                       _ => newPolicy.TimedSettings
                                                                                                                    .SelectedDayOption ==
                                                                                                            RecurrenceDayOption.Thursday
                                                                                                   },
                                                                                        Friday = selectedTimePlan switch
                                                                                                 {
                                                                                                     TimePlanSettings.Weekly
                                                                                                         => newPolicy.TimedSettings.Friday,
                                                                                                     TimePlanSettings.Daily => false,
                                                                                                     _ => newPolicy.TimedSettings
                                                                                                                  .SelectedDayOption ==
                                                                                                          RecurrenceDayOption.Friday
                                                                                                 },
                                                                                        Saturday = selectedTimePlan switch
                                                                                                   {
                                                                                                       TimePlanSettings.Weekly
                                                                                                           => newPolicy.TimedSettings.Saturday,
                                                                                                       TimePlanSettings.Daily => false,
                                                                                                       _ => newPolicy.TimedSettings
                                                                                                                    .SelectedDayOption ==
                                                                                                            RecurrenceDayOption.Saturday
                                                                                                   },
                                                                                        Sunday = selectedTimePlan switch
                                                                                                 {
                                                                                                     TimePlanSettings.Weekly
                                                                                                         => newPolicy.TimedSettings.Sunday,
                                                                                                     TimePlanSettings.Daily => false,
                                                                                                     _ => newPolicy.TimedSettings
                                                                                                                  .SelectedDayOption ==
                                                                                                          RecurrenceDayOption.Sunday
                                                                                                 },
                                                                                        PatchOnSameDay = newPolicy.TimedSettings
                                                                                                                  .UseAllDayToPatch ?? false
                                                                                    }
                                                         }
                                     };
                }
            }

            // Null here means no template applies: no matching conditional rule, no hierarchical
            // hit, or no legacy policy.
            return policyTemplate;
        }

        /// <summary>
        /// Records the customer's one-time choice between conditional and hierarchical policy
        /// assignment, and migrates the existing policies to that kind. The request carries both
        /// the decision setting and the policy setting, and the flag in the policy setting selects
        /// which conversion runs.
        /// </summary>
        public async Task UpdateWinUpdatePolicyDecisionSetting(WinUpdateAppSettingRequest request)
        {
            // The request is checked before any setting is read or written.
            Guard.NotNull(request, nameof(request));

            // The stored decision, not the one in the request, decides whether anything happens.
            var existingSetting = await _appSettingsGroupWebServiceBL.GetWinUpdatePolicyDecisionSetting();

            // Once a kind has been decided, later calls return without converting or saving. A
            // second request therefore cannot switch kinds or run a conversion again.
            if (existingSetting.CustomerHasDecidedOnPolicyAssignmentKind)
            {
                return;
            }

            // A fresh helper is enough, because each conversion receives the class's Session as an
            // argument.
            var winUpdatePolicyConversionHelper = new WinUpdatePolicyConversionHelper();

            // The same policy setting whose flag chooses the conversion is stored below, so the
            // stored kind matches the conversion that ran.
            if (request.WindowsUpdatePolicySettingDTO.UseConditionalAssignmentForWindowsUpdatePatchManagement)
            {
                await winUpdatePolicyConversionHelper.ConvertPoliciesToConditionalAssignments(Session);
            }
            else
            {
                // Any request without the conditional flag set converts the policies to
                // hierarchical assignments.
                await winUpdatePolicyConversionHelper.ConvertPoliciesToHierarchicalAssignments(Session);
            }

            // Settings are written only after the conversion has finished. If a conversion throws,
            // the decision stays unset and the call can be repeated. Once this is stored,
            // GetPolicyFromDevice stops reading the legacy policies.
            await _appSettingsGroupWebServiceBL.UpdateWinUpdatePolicyDecisionSetting(request.WindowsUpdatePolicyDecisionSettingDTO);

            // Stored last, this setting carries the flag GetPolicyFromDevice uses to pick between
            // the conditional and hierarchical lookups.
            await _appSettingsGroupWebServiceBL.UpdateWinUpdatePolicySetting(request.WindowsUpdatePolicySettingDTO);
        }
    }
}
