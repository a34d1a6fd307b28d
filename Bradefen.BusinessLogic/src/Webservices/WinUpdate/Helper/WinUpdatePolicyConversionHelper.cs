/*
 * Converts the old per-device Windows update policies into shared policy templates with
 * assignments. It runs only when no new templates exist yet and at least one old policy is found.
 * The old policies are split into immediate, weekly and monthly sets by installation kind and time
 * plan. Each set is grouped by customer and by the settings that shape a template, so each group
 * of matching policies yields one saved template. When a save returns a template, every old policy
 * in the group queues an assignment that keeps its customer, site, device category and device. All
 * queued assignments are written in one call at the end, and every service shares the one session
 * passed in.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;

public partial class WinUpdatePolicyConversionHelper
{
    /// <summary>
    /// Templates are saved one group at a time inside the three loops, while assignments are only
    /// collected there and written once after all loops. Each early return happens before any save
    /// call, so returning early writes nothing.
    /// </summary>
    public async Task ConvertPoliciesToHierarchicalAssignments(Bradefen.DAO.DAOSession session)
    {
        // The service for new templates and assignments and the service for old policies are built
        // on the same session, so reads and writes all go through it.
        var newPolicyBL = new Update.WindowsUpdatePolicyWebServiceBL(session);

        // Used only for the single read of old policies below.
        var oldPolicyBL = new BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementDeviceWebServiceBL(session);

        // Guard: once at least one new template exists, the method returns without reading old
        // policies. A second call after templates were saved therefore does nothing.
        var newPolicyTemplates = await newPolicyBL.GetAllWindowsUpdatePolicyTemplates();
        if (newPolicyTemplates.Any())
        {
            return;
        }

        // A fresh, unset filter object is passed. Whatever it returns feeds all three splits
        // below.
        var oldPolicies =
            await oldPolicyBL.GetDeviceUpdatePoliciesByFilter(new AssetManagementWindowsUpdatePolicyFilter());


        // With no old policies there is nothing to convert. Returning here also skips the customer
        // lookup and every save.
        if (!oldPolicies.EmptyIfNull().Any())
        {
            return;
        }

        // Called once per group to save the template built for that group.
        var updateCollectionWebServiceBl = new WindowsUpdateCollectionWebServiceBL(session);

        var customerSearchBl = new BusinessLogic.WebServices.DocuBoard.AssetManagementCustomerSearchWebServiceBL(session);

        // Customers are loaded once up front and are used only to look up display names for
        // template names by I3D. A customer missing from this list still gets a template, just
        // with a fallback name.
        var customers = (await customerSearchBl.SearchCustomersWithAssetManagementEntrys("", null)).Data;

        // Gathers one assignment per converted old policy across all three loops. Policies whose
        // group save returned no template add nothing here.
        var assignments = new List<WindowsUpdatePolicyAssignmentDTO>();

        // Only AUTOMATIC policies, and time-based policies with a WEEKLY or MONTHLY plan, are
        // split out here. Any other kind or plan matches none of the three filters and is not
        // converted.
        // Chosen reading: AUTOMATIC is the added kind ImmediateUpdateApproval, PLAIN_TIME_BASED_INSTALLATION is TimedInstallation, WEEKLY/MONTHLY the old plans Weekly/Monthly.
        var immediatePolicies =
            PreparePoliciesForGroupBy(oldPolicies.Where(x =>
                x.UpdateInstallationKind == Interfaces.DocuBoard.Device.UpdateInstallationKindEnum.ImmediateUpdateApproval).ToList());
        // The && means TimedSettings is read only for timed policies, so immediate policies are
        // never checked for a time plan. Weekly and monthly are split apart because their group
        // keys, names and built time plans differ.
        var weeklyPolicies = PreparePoliciesForGroupBy(oldPolicies.Where(x =>
                x.UpdateInstallationKind ==
                Interfaces.DocuBoard.Device.UpdateInstallationKindEnum.TimedInstallation &&
                x.TimedSettings.SelectedTimePlan ==
                Interfaces.DocuBoard.Device.UpdateInstallationTimePlanEnum.Weekly)
            .ToList());
        var monthlyPolicies = PreparePoliciesForGroupBy(oldPolicies.Where(x =>
                x.UpdateInstallationKind ==
                Interfaces.DocuBoard.Device.UpdateInstallationKindEnum.TimedInstallation &&
                x.TimedSettings.SelectedTimePlan ==
                Interfaces.DocuBoard.Device.UpdateInstallationTimePlanEnum.Monthly)
            .ToList());

        // Anonymous types compare by value, so old policies that match in customer, active flag,
        // approval levels, minimum ages, reboot values, restart options and Office flag fall into
        // one group and share one template. Site, device category and device are not part of the
        // key. For example, three devices of customer 42 with identical settings give one template
        // and three assignments.
        var groupedImmediate = immediatePolicies.GroupBy(x => new
            { x.CustomerI3D, x.IsActive, x.AutoUpdateApproval.Critical, x.AutoUpdateApproval.Important, x.AutoUpdateApproval.Moderate, x.AutoUpdateApproval.Low, x.AutoUpdateApproval.Other, x.CriticalMinAgeDays, x.ImportantMinAgeDays, x.ModerateMinAgeDays, x.LowMinAgeDays, x.OtherMinAgeDays, x.Reboot, x.Restart, x.Shutdown, x.MaxRestartRequests, x.RestartDelayOptions, x.UpdateOffice }).ToList();

        // Adds the weekday flags, UseAllDayToPatch and only the TimeOfDay of the start time to the
        // key. Two policies starting on different days but both at 03:00 therefore land in one
        // group. The template later takes its full start time from the group's first policy.
        var groupedWeekly = weeklyPolicies.GroupBy(x => new
            { x.CustomerI3D, x.IsActive, x.AutoUpdateApproval.Critical, x.AutoUpdateApproval.Important, x.AutoUpdateApproval.Moderate, x.AutoUpdateApproval.Low, x.AutoUpdateApproval.Other, x.CriticalMinAgeDays, x.ImportantMinAgeDays, x.ModerateMinAgeDays, x.LowMinAgeDays, x.OtherMinAgeDays, TimeOfDay = x.TimedSettings.TimedInstallationStartTime.TimeOfDay, x.TimedSettings.UseAllDayToPatch, x.TimedSettings.Monday, x.TimedSettings.Tuesday, x.TimedSettings.Wednesday, x.TimedSettings.Thursday, x.TimedSettings.Friday, x.TimedSettings.Saturday, x.TimedSettings.Sunday, x.Reboot, x.Restart, x.Shutdown, x.MaxRestartRequests, x.RestartDelayOptions, x.UpdateOffice }).ToList();
        // Monthly groups key on the day option and the day seed option instead of weekday flags,
        // along with the time of day and UseAllDayToPatch. As in the weekly key, the date part of
        // the start time is not compared.
        var groupedMonthly = monthlyPolicies.GroupBy(x => new
        {
            x.CustomerI3D,
            x.IsActive,
            x.AutoUpdateApproval.Critical,
            x.AutoUpdateApproval.Important,
            x.AutoUpdateApproval.Moderate,
            x.AutoUpdateApproval.Low,
            x.AutoUpdateApproval.Other,
            x.CriticalMinAgeDays,
            x.ImportantMinAgeDays,
            x.ModerateMinAgeDays,
            x.LowMinAgeDays,
            x.OtherMinAgeDays,
            x.TimedSettings.SelectedDayOption,
            x.TimedSettings.SelectedDaySeedOptions,
            TimeOfDay = x.TimedSettings.TimedInstallationStartTime.TimeOfDay,
            x.TimedSettings.UseAllDayToPatch,
            x.Reboot,
            x.Restart,
            x.Shutdown,
            x.MaxRestartRequests,
            x.RestartDelayOptions,
            x.UpdateOffice
        }).ToList();

        // Reached when old policies exist but none matched any of the three filters. Returning
        // here means no template is saved.
        if (!groupedImmediate.EmptyIfNull().Any() && !groupedWeekly.EmptyIfNull().Any() &&
            !groupedMonthly.EmptyIfNull().Any())
        {
            return;
        }

        // Chosen reading: PATCH_MANAGEMENT_ENABLED/DISABLED are PolicyActive/PolicyDisabled, REBOOT_ALLOW_USER_CANCEL is Request, INSTALL_IMMEDIATELY Instant, USE_NORMAL_SYSTEM_TIMING_BEHAVIOR Timed.
        foreach (var group in groupedImmediate)
        {
            // A CustomerI3D not found in the loaded list is named "Unbekannt" when it is above
            // zero and "Global" otherwise, so both -1 and 0 get "Global". Only Name is read from
            // the fallback object.
            var customerName =
                customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D) ??
                new CustomerPreviewDTO() { Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global" };

            // Priority is 0 for every converted template in all three loops. Setting follows the
            // group's IsActive flag.
            var createPolicy = new WindowsUpdatePolicyDTO
            {
                Name = customerName.Name + " - Sofortinstallation",
                Priority = 0,
                Setting = group.Key.IsActive
                    ? TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyActive
                    : TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyDisabled,
            };

            // Each approval level is mapped through GetUpdatedApprovalSetting. A minimum age of 0
            // becomes null and any other value is kept, so CriticalMinAgeDays 7 stays 7 while 0
            // becomes null. A null UpdateOffice becomes false.
            createPolicy.AutoApprovalSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdatePolicyAutoApprovalSettingDTO
                    {
                        Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                        Important = GetUpdatedApprovalSetting(group.Key.Important),
                        Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                        Low = GetUpdatedApprovalSetting(group.Key.Low),
                        Other = GetUpdatedApprovalSetting(group.Key.Other),
                        CriticalMinAgeDays = group.Key.CriticalMinAgeDays != 0 ? group.Key.CriticalMinAgeDays : null,
                        ImportantMinAgeDays = group.Key.ImportantMinAgeDays != 0 ? group.Key.ImportantMinAgeDays : null,
                        ModerateMinAgeDays = group.Key.ModerateMinAgeDays != 0 ? group.Key.ModerateMinAgeDays : null,
                        LowMinAgeDays = group.Key.LowMinAgeDays != 0 ? group.Key.LowMinAgeDays : null,
                        OtherMinAgeDays = group.Key.OtherMinAgeDays != 0 ? group.Key.OtherMinAgeDays : null,
                        UpdateOffice = group.Key.UpdateOffice ?? false
                    };

            // The reboot helper is called twice with the same three values: once for the setting
            // and once for the comparison. AllowUserToDelayReboot is true only when the result is
            // Request and MaxRestartRequests has a value. Request with a null count gives false.
            // RestartRequestCount is copied in every case.
            createPolicy.RebootSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateRebootSettingDTO
                    {
                        RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                            group.Key.Shutdown),

                        AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                                                     group.Key.Shutdown) ==
                                                 TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                                                     .RebootSettings.Request &&
                                                 group.Key.MaxRestartRequests != null,
                        RestartRequestCount = group.Key.MaxRestartRequests,
                        RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions)
                    };

            // Immediate templates use the Instant installation setting and carry no time plan. The
            // weekly and monthly loops set Timed with a plan instead.
            createPolicy.TimingSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateTimingSettingDTO
                    {
                        InstallationSettings = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                            .InstallationSetting.Instant,
                        TimedTimePlanSetting = null
                    };


            // The template is saved by itself as a one-item collection right after it is built.
            // The I3D of the first returned item is what this group's assignments point to.
            var result = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(createPolicy.ObjectToList());
            var policyTemplate = result.FirstOrDefault();

            // When the save returns no template, this group's old policies get no assignment and
            // the loop moves on to the next group.
            if (policyTemplate != null)
            {
                foreach (var policy in group)
                {
                    // Each old policy keeps its scope. CustomerI3D -1 becomes IsGlobal true with a
                    // null customer, while any other value, including 0, is kept with IsGlobal
                    // false. For example, customer 42 with device 7 gives IsGlobal false,
                    // CustomerI3D 42 and DeviceI3D 7, with site and category copied as they are.
                    assignments.Add(new WindowsUpdatePolicyAssignmentDTO
                    {
                        PolicyI3D = policyTemplate.I3D,
                        IsGlobal = policy.CustomerI3D == -1,
                        CustomerI3D = policy.CustomerI3D != -1 ? policy.CustomerI3D : null,
                        CustomerSiteI3D = policy.CustomerSiteI3D,
                        DeviceCategory = policy.DeviceCategory,
                        DeviceI3D = policy.DeviceI3D
                    });
                }
            }
        }

        // Follows the same build, save and assign steps as the immediate loop. Only the name and
        // the timing setting are built differently.
        foreach (var group in groupedWeekly)
        {
            var customerName =
                customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D) ??
                new CustomerPreviewDTO { Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global" };

            // Placeholder only: both branches below overwrite it.
            var policyName = $"";

            // Passes the weekly plan and whether all seven weekday flags are set. The result picks
            // the name form below, and the same call with the same arguments later fills
            // TimePlanSettings, so name and plan agree.
            var patchPlan = GetUpdatedTimePlanSettings(
                Interfaces.DocuBoard.Device.UpdateInstallationTimePlanEnum.Weekly,
                group.Key.Monday && group.Key.Tuesday && group.Key.Wednesday && group.Key.Thursday &&
                group.Key.Friday && group.Key.Saturday && group.Key.Sunday);

            // Daily name example: a group at 03:00 gives "<customer> -  Täglich (03:00:00)".
            // TimeOfDay is a TimeSpan, which formats as hours, minutes and seconds.
            if (patchPlan ==
                TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.TimePlanSettings.Daily)
            {
                policyName =
                    $"{customerName.Name} -  Täglich ({group.Key.TimeOfDay})";
            }
            else
            {
                // With Monday and Wednesday set at 03:00 this yields "<customer> -  Wöchentlich
                // (Mo, Mi - 03:00:00)". Days always appear from Monday to Sunday because the
                // checks run in that order.
                policyName = $"{customerName.Name} -  Wöchentlich (";
                var days = new List<string>();

                if (group.Key.Monday)
                {
                    days.Add("Mo");
                }

                if (group.Key.Tuesday)
                {
                    days.Add("Di");
                }

                if (group.Key.Wednesday)
                {
                    days.Add("Mi");
                }

                if (group.Key.Thursday)
                {
                    days.Add("Do");
                }

                if (group.Key.Friday)
                {
                    days.Add("Fr");
                }

                if (group.Key.Saturday)
                {
                    days.Add("Sa");
                }

                if (group.Key.Sunday)
                {
                    days.Add("So");
                }

                // With no weekday flag set the list is empty, and the name becomes "<customer> -
                // Wöchentlich ( - 03:00:00)".
                policyName += string.Join(", ", days);
                policyName += $" - {group.Key.TimeOfDay})";
            }

            var createPolicy = new WindowsUpdatePolicyDTO
            {
                Name = policyName,
                Priority = 0,
                Setting = group.Key.IsActive
                    ? TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyActive
                    : TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyDisabled,
            };

            // Uses the same approval and minimum-age mapping as the immediate loop, including 0
            // read as null and null UpdateOffice read as false.
            createPolicy.AutoApprovalSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdatePolicyAutoApprovalSettingDTO
                    {
                        Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                        Important = GetUpdatedApprovalSetting(group.Key.Important),
                        Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                        Low = GetUpdatedApprovalSetting(group.Key.Low),
                        Other = GetUpdatedApprovalSetting(group.Key.Other),
                        CriticalMinAgeDays = group.Key.CriticalMinAgeDays != 0 ? group.Key.CriticalMinAgeDays : null,
                        ImportantMinAgeDays = group.Key.ImportantMinAgeDays != 0 ? group.Key.ImportantMinAgeDays : null,
                        ModerateMinAgeDays = group.Key.ModerateMinAgeDays != 0 ? group.Key.ModerateMinAgeDays : null,
                        LowMinAgeDays = group.Key.LowMinAgeDays != 0 ? group.Key.LowMinAgeDays : null,
                        OtherMinAgeDays = group.Key.OtherMinAgeDays != 0 ? group.Key.OtherMinAgeDays : null,
                        UpdateOffice = group.Key.UpdateOffice ?? false
                    };

            // Uses the same reboot mapping as the immediate loop, with delay allowed only for
            // Request plus a non-null restart count.
            createPolicy.RebootSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateRebootSettingDTO
                    {
                        RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                            group.Key.Shutdown),
                        AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                                                     group.Key.Shutdown) ==
                                                 TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                                                     .RebootSettings.Request &&
                                                 group.Key.MaxRestartRequests != null,
                        RestartRequestCount = group.Key.MaxRestartRequests,
                        RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions)
                    };

            // PatchTime is the full start time of the group's first policy. Because the key
            // compared only TimeOfDay, other members share the time but may differ in date.
            // PatchOnSameDay takes UseAllDayToPatch, with null read as false, and the seven
            // weekday flags are copied from the key unchanged.
            createPolicy.TimingSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateTimingSettingDTO
                    {
                        InstallationSettings = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                            .InstallationSetting.Timed,
                        TimedTimePlanSetting = new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                            WindowsUpdateTimedTimePlanSettingDTO
                        {
                            PatchTime = group.First().TimedSettings.TimedInstallationStartTime,

                            TimePlanSettings = GetUpdatedTimePlanSettings(
                                Interfaces.DocuBoard.Device.UpdateInstallationTimePlanEnum.Weekly,
                                group.Key.Monday && group.Key.Tuesday && group.Key.Wednesday && group.Key.Thursday &&
                                group.Key.Friday && group.Key.Saturday && group.Key.Sunday),
                            Monday = group.Key.Monday,
                            Tuesday = group.Key.Tuesday,
                            Wednesday = group.Key.Wednesday,
                            Thursday = group.Key.Thursday,
                            Friday = group.Key.Friday,
                            Saturday = group.Key.Saturday,
                            Sunday = group.Key.Sunday,
                            PatchOnSameDay = group.Key.UseAllDayToPatch ?? false
                        }
                    };

            // As in the immediate loop, only the first item of the one-item save result is used,
            // and its presence decides whether assignments are added.
            var result = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(createPolicy.ObjectToList());
            var policyTemplate = result.FirstOrDefault();

            if (policyTemplate != null)
            {
                foreach (var policy in group)
                {
                    assignments.Add(new WindowsUpdatePolicyAssignmentDTO
                    {
                        PolicyI3D = policyTemplate.I3D,
                        IsGlobal = policy.CustomerI3D == -1,
                        CustomerI3D = policy.CustomerI3D != -1 ? policy.CustomerI3D : null,
                        CustomerSiteI3D = policy.CustomerSiteI3D,
                        DeviceCategory = policy.DeviceCategory,
                        DeviceI3D = policy.DeviceI3D
                    });
                }
            }
        }

        // Follows the same build, save and assign steps as the other loops, with a monthly name
        // and a monthly time plan.
        foreach (var group in groupedMonthly)
        {
            var customerName =
                customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D) ??
                new CustomerPreviewDTO { Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global" };

            // The name combines the descriptions of the day seed option and the day option with
            // the time of day, for example "<customer> -  Monatlich (<seed> <day> - 03:00:00)".
            var policyName = $"{customerName.Name} -  Monatlich ({group.Key.SelectedDaySeedOptions.GetDescription()} {group.Key.SelectedDayOption.GetDescription()} - {group.Key.TimeOfDay})";

            var createPolicy = new WindowsUpdatePolicyDTO
            {
                Name = policyName,
                Priority = 0,
                Setting = group.Key.IsActive
                    ? TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyActive
                    : TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy.PatchSetting.PolicyDisabled,
            };

            // Uses the same approval and minimum-age mapping as the other two loops.
            createPolicy.AutoApprovalSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdatePolicyAutoApprovalSettingDTO
                    {
                        Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                        Important = GetUpdatedApprovalSetting(group.Key.Important),
                        Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                        Low = GetUpdatedApprovalSetting(group.Key.Low),
                        Other = GetUpdatedApprovalSetting(group.Key.Other),
                        CriticalMinAgeDays = group.Key.CriticalMinAgeDays != 0 ? group.Key.CriticalMinAgeDays : null,
                        ImportantMinAgeDays = group.Key.ImportantMinAgeDays != 0 ? group.Key.ImportantMinAgeDays : null,
                        ModerateMinAgeDays = group.Key.ModerateMinAgeDays != 0 ? group.Key.ModerateMinAgeDays : null,
                        LowMinAgeDays = group.Key.LowMinAgeDays != 0 ? group.Key.LowMinAgeDays : null,
                        OtherMinAgeDays = group.Key.OtherMinAgeDays != 0 ? group.Key.OtherMinAgeDays : null,
                        UpdateOffice = group.Key.UpdateOffice ?? false
                    };

            // Uses the same reboot mapping as the other two loops.
            createPolicy.RebootSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateRebootSettingDTO
                    {
                        RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                            group.Key.Shutdown),
                        AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart,
                                                     group.Key.Shutdown) ==
                                                 TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                                                     .RebootSettings.Request &&
                                                 group.Key.MaxRestartRequests != null,
                        RestartRequestCount = group.Key.MaxRestartRequests,
                        RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions)
                    };

            // Monthly templates always use the Monthly plan. The seed option is mapped into
            // MonthlyTimePlanSettings and the day option into the weekday flags. Each flag
            // compares SelectedDayOption with a different weekday, so at most one is true;
            // Tuesday, for example, sets only the Tuesday flag.
            createPolicy.TimingSetting =
                new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                    WindowsUpdateTimingSettingDTO
                    {
                        InstallationSettings = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                            .InstallationSetting.Timed,
                        TimedTimePlanSetting = new TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects.
                            WindowsUpdateTimedTimePlanSettingDTO
                        {
                            PatchTime = group.First().TimedSettings.TimedInstallationStartTime,
                            TimePlanSettings = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
                                .TimePlanSettings.Monthly,
                            MonthlyTimePlanSettings =
                                GetUpdatedMonthlyTimePlanSetting(group.Key.SelectedDaySeedOptions),
                            Monday = group.Key.SelectedDayOption ==
                                     Interfaces.ChecklistArea.RecurrenceDayOption.Monday,
                            Tuesday = group.Key.SelectedDayOption ==
                                      Interfaces.ChecklistArea.RecurrenceDayOption.Tuesday,
                            Wednesday = group.Key.SelectedDayOption ==
                                        Interfaces.ChecklistArea.RecurrenceDayOption.Wednesday,
                            Thursday = group.Key.SelectedDayOption ==
                                       Interfaces.ChecklistArea.RecurrenceDayOption.Thursday,
                            Friday = group.Key.SelectedDayOption ==
                                     Interfaces.ChecklistArea.RecurrenceDayOption.Friday,
                            Saturday = group.Key.SelectedDayOption ==
                                       Interfaces.ChecklistArea.RecurrenceDayOption.Saturday,
                            Sunday = group.Key.SelectedDayOption ==
                                     Interfaces.ChecklistArea.RecurrenceDayOption.Sunday,
                            PatchOnSameDay = group.Key.UseAllDayToPatch ?? false
                        }
                    };

            // As in the other loops, a save that returns no template leaves this group's policies
            // without assignments.
            var result = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(createPolicy.ObjectToList());
            var policyTemplate = result.FirstOrDefault();

            // Each assignment carries the scope of its own old policy, with -1 mapped to a global
            // assignment exactly as in the immediate loop.
            if (policyTemplate != null)
            {
                foreach (var policy in group)
                {
                    assignments.Add(new WindowsUpdatePolicyAssignmentDTO
                    {
                        PolicyI3D = policyTemplate.I3D,
                        IsGlobal = policy.CustomerI3D == -1,
                        CustomerI3D = policy.CustomerI3D != -1 ? policy.CustomerI3D : null,
                        CustomerSiteI3D = policy.CustomerSiteI3D,
                        DeviceCategory = policy.DeviceCategory,
                        DeviceI3D = policy.DeviceI3D
                    });
                }
            }
        }

        // Assignments are written once, after every group has been handled. When no save returned
        // a template the list is empty and the call is skipped.
        if (assignments.Any())
        {
            await newPolicyBL.SaveOrUpdateWindowsUpdatePolicyAssignments(assignments);
        }
    }
}
