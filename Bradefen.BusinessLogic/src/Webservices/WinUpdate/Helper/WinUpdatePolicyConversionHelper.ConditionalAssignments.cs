/*
 * Converts old per-device Windows update policies into saved policy templates plus conditional
 * assignments, and stops early if any Windows update conditional assignment already exists. Old
 * policies are sorted by installation kind and time plan, grouped per customer on their full
 * settings, and each group is saved as one template. Each saved template I3D is recorded twice: in
 * a map to the old policy I3Ds it replaced, and in one assignment model per old policy that names
 * the customer, site, device category and device. The models become conditional assignments, and
 * each one is saved and then checked against the devices the old policies covered. Surplus devices
 * get exclusion conditions, and the result of the check is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Core.Extensions;
using Bradefen.Core.Utils;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ChecklistArea;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.DocuBoard;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using Exception = System.Exception;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;

public partial class WinUpdatePolicyConversionHelper
{
    /// <summary>
    /// Reruns after a successful conversion do nothing because of the guard below. Templates are
    /// saved one group at a time. The conditional assignments are built only after all three
    /// buckets are done, because each conversion is handed the assignment models of all other
    /// templates.
    /// </summary>
    public async Task ConvertPoliciesToConditionalAssignments(DAOSession session)
    {
        // A single instance reads the guard query and later saves every conditional assignment and
        // resolves its devices.
        MonConditionalAssignmentBL conditionalAssignmentBl = new MonConditionalAssignmentBL(session);
        // Reads the old policies twice: first as a flat list for grouping, and later once per
        // device to rebuild the old device-to-policy links.
        AssetManagementDeviceWebServiceBL oldPolicyBL = new AssetManagementDeviceWebServiceBL(session);

        //Umwandlungs Konfig
        List<MonConditionalAssignment> item = await conditionalAssignmentBl.GetMonConditionalAssignments(new MonConditionalAssignmentFilter
        {
            ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate
        });
        // Any existing WindowsUpdate conditional assignment counts as a finished conversion, so no
        // template is created twice.
        if (item.Any())
            return;

        // An empty filter reads every old policy.
        List<AssetManagementWindowsUpdateDevicePolicyDTO> items = await oldPolicyBL.GetDeviceUpdatePoliciesByFilter(new AssetManagementWindowsUpdatePolicyFilter());
        // EmptyIfNull lets a null result take the same early exit as an empty one.
        if (!items.EmptyIfNull().Any())
            return;

        // Keyed by the saved template I3D, with the old policy I3Ds of its group as the value.
        // Dictionary.Add throws on a repeated key, so every saved template must come back with a
        // distinct I3D.
        Dictionary<int, List<int>> oldPoliciesToTemplates = new Dictionary<int, List<int>>();
        // Saves the new templates. It is used through the save method that takes no user.
        WindowsUpdateCollectionWebServiceBL updateCollectionWebServiceBl = new WindowsUpdateCollectionWebServiceBL(session);

        // Collects one assignment model per old policy across all three buckets. The conditional
        // assignments are built from this list.
        List<WindowsUpdatePolicyAssignmentModel> assignmentObjects = new List<WindowsUpdatePolicyAssignmentModel>();
        // The default app user setting is read so that the conditional assignments can later be
        // saved under that user.
        SettingsCollection setting = await new AppSettingsBL(session).GetSettings(ApplicationSettingID.UpdatePolicyDefaultAppUser);
        // GetInt yields an int? here. Reading .Value on it below requires the setting to hold a
        // value.
        int? rmmDefaultAppUserI3D = setting.GetInt(ApplicationSettingID.UpdatePolicyDefaultAppUser);
        // May be null. It is passed unchanged to every save of a conditional assignment.
        AppUser? AppUser = await new AppUserBL(session).GetAppUser(x => x.I3D == rmmDefaultAppUserI3D.Value);

        // Kundenliste holen für Lookup
        IList<CustomerPreviewDTO> customers = (await new AssetManagementCustomerSearchWebServiceBL(session).SearchCustomersWithAssetManagementEntrys(string.Empty, null)).Data;
        // Old policies are split into three buckets by installation kind and time plan. Each
        // bucket is grouped on its own key, so one template is created per distinct combination of
        // settings per customer. A timed policy with any other time plan lands in no bucket and
        // gets no template.
        // Chosen reading: TimedUpdateApproval is TimedInstallation, the old plans Daily/Recurring are Weekly/Monthly; On/Off are PolicyActive/PolicyDisabled, RestartIfUpdatesWereInstalled is Request.
        List<AssetManagementWindowsUpdateDevicePolicyDTO> approveImediatly = PreparePoliciesForGroupBy(items.Where(x => x.UpdateInstallationKind == UpdateInstallationKindEnum.ImmediateUpdateApproval).ToList());
        // Holds only timed policies whose plan is Weekly. The null-forgiving TimedSettings access
        // assumes every timed policy carries timed settings.
        List<AssetManagementWindowsUpdateDevicePolicyDTO> timedDaily = PreparePoliciesForGroupBy(items.Where(x => x.UpdateInstallationKind == UpdateInstallationKindEnum.TimedInstallation && x.TimedSettings!.SelectedTimePlan == UpdateInstallationTimePlanEnum.Weekly).ToList());
        // Holds only timed policies whose plan is Monthly. They are later grouped on the day
        // option and the seed option instead of single weekdays.
        List<AssetManagementWindowsUpdateDevicePolicyDTO> timedRecurring = PreparePoliciesForGroupBy(items.Where(x => x.UpdateInstallationKind == UpdateInstallationKindEnum.TimedInstallation && x.TimedSettings!.SelectedTimePlan == UpdateInstallationTimePlanEnum.Monthly).ToList());

        //Update Sofort
        var groupedImediate = approveImediatly
            .GroupBy(x => new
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
                x.Reboot,
                x.Restart,
                x.Shutdown,
                x.MaxRestartRequests,
                x.RestartDelayOptions,
                x.UpdateOffice
            })
            .ToList();

        // One template is built per distinct key. Old policies with identical settings for the
        // same customer therefore share one template.
        foreach (var group in groupedImediate)
        {
            // A linear search over the customer list on every group. The found name is used only
            // in the template name.
            CustomerPreviewDTO? customer = customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D);
            // A customer that is missing from the search result still gets a template under a
            // placeholder name.
            if (customer == null)
            {
                customer = new CustomerPreviewDTO();
                // A positive I3D that was not found becomes "Unbekannt". Zero or a negative I3D,
                // such as -1, becomes "Global".
                customer.Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global";
            }

            // A minimum age of 0 becomes null, so 0 and "no minimum" end up the same. A null
            // UpdateOffice becomes false. The user may delay a reboot only when the mapped reboot
            // setting is Request and a maximum request count is set.
            WindowsUpdatePolicyDTO policy = new WindowsUpdatePolicyDTO
            {
                Name = $"{customer.Name} - Sofortinstallation",
                Setting = group.Key.IsActive ? PatchSetting.PolicyActive : PatchSetting.PolicyDisabled,
                AutoApprovalSetting = new WindowsUpdatePolicyAutoApprovalSettingDTO
                {
                    Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                    Important = GetUpdatedApprovalSetting(group.Key.Important),
                    Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                    Low = GetUpdatedApprovalSetting(group.Key.Low),
                    Other = GetUpdatedApprovalSetting(group.Key.Other),
                    CriticalMinAgeDays = group.Key.CriticalMinAgeDays == 0 ? null : group.Key.CriticalMinAgeDays,
                    ImportantMinAgeDays = group.Key.ImportantMinAgeDays == 0 ? null : group.Key.ImportantMinAgeDays,
                    ModerateMinAgeDays = group.Key.ModerateMinAgeDays == 0 ? null : group.Key.ModerateMinAgeDays,
                    LowMinAgeDays = group.Key.LowMinAgeDays == 0 ? null : group.Key.LowMinAgeDays,
                    OtherMinAgeDays = group.Key.OtherMinAgeDays == 0 ? null : group.Key.OtherMinAgeDays,
                    UpdateOffice = group.Key.UpdateOffice ?? false
                },
                RebootSetting = new WindowsUpdateRebootSettingDTO
                {
                    RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown),
                    AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown) == RebootSettings.Request && group.Key.MaxRestartRequests.HasValue,
                    RestartRequestCount = group.Key.MaxRestartRequests,
                    RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions) 
                },
                TimingSetting = new WindowsUpdateTimingSettingDTO
                {
                    InstallationSettings = InstallationSetting.Instant,
                    TimedTimePlanSetting = null
                }
            };

            // The template is wrapped in a one-element list for the save call. Only the first
            // returned entry is used below.
            List<WindowsUpdatePolicyDTO> savedPolicies = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(policy.ObjectToList());
            WindowsUpdatePolicyDTO? savedPolicy = savedPolicies.FirstOrDefault();
            // If the save returns nothing, the group gets no map entry and no assignment models.
            // Its old policies then match no template in the device check.
            if (savedPolicy != null)
            {
                // The map is what later links each device's old policy to the template that
                // replaced it.
                oldPoliciesToTemplates.Add(savedPolicy.I3D, group.ToList().Select(x => x.I3D).ToList());
                // One assignment model is added per old policy in the group, so one template can
                // carry several customers, sites or devices.
                foreach (AssetManagementWindowsUpdateDevicePolicyDTO assetManagementWindowsUpdateDevicePolicyDto in group)
                {
                    // CustomerI3D -1 marks a global policy: the flag is true and the customer is
                    // null. A site of -1 also becomes null.
                    assignmentObjects.Add(new WindowsUpdatePolicyAssignmentModel(
                        savedPolicy.I3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceCategory,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceI3D));
                }
            }
        }

        //Update nach Plan
        var groupedWeekly = timedDaily
            .GroupBy(x => new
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
                x.TimedSettings!.TimedInstallationStartTime.TimeOfDay,
                x.TimedSettings.UseAllDayToPatch,
                x.TimedSettings.Monday,
                x.TimedSettings.Tuesday,
                x.TimedSettings.Wednesday,
                x.TimedSettings.Thursday,
                x.TimedSettings.Friday,
                x.TimedSettings.Saturday,
                x.TimedSettings.Sunday,
                x.Reboot,
                x.Restart,
                x.Shutdown,
                x.MaxRestartRequests,
                x.RestartDelayOptions,
                x.UpdateOffice
            })
            .ToList();

        // Each group here shares the time of day and the exact set of weekdays. Equal times on
        // different dates therefore still share a template.
        foreach (var group in groupedWeekly)
        {
            // Same lookup and placeholder rule as in the immediate bucket.
            CustomerPreviewDTO? customer = customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D);
            if (customer == null)
            {
                customer = new CustomerPreviewDTO();
                customer.Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global";
            }

            // Only the template name is built here. The day flags themselves are copied into the
            // plan further down.
            string desc = "";
            // True only when all seven weekday flags are set.
            var allDaysSelected = group.Key.Monday && group.Key.Tuesday && group.Key.Wednesday && group.Key.Thursday && group.Key.Friday && group.Key.Saturday && group.Key.Sunday;
            // The helper decides whether a weekly plan with all days becomes Daily. The same call
            // is repeated for TimePlanSettings below.
            var tplanSetting = GetUpdatedTimePlanSettings(UpdateInstallationTimePlanEnum.Weekly, allDaysSelected);
            if (tplanSetting == TimePlanSettings.Daily)
            {
                // For example, customer Alpha at 02:30 gives "Alpha -  Täglich (02:30:00)", since
                // TimeOfDay is a TimeSpan.
                desc = $"{customer.Name} -  Täglich ({group.Key.TimeOfDay})";
            }
            else
            {
                // Any other set of days lists the selected days in fixed Monday-to-Sunday order.
                desc = customer.Name + " -  Wöchentlich (";
                // Selected days are gathered as short German abbreviations in this list.
                List<string> days = new List<string>();
                if (group.Key.Monday) days.Add("Mo");
                if (group.Key.Tuesday) days.Add("Di");
                if (group.Key.Wednesday) days.Add("Mi");
                if (group.Key.Thursday) days.Add("Do");
                if (group.Key.Friday) days.Add("Fr");
                if (group.Key.Saturday) days.Add("Sa");
                if (group.Key.Sunday) days.Add("So");
                // Monday and Wednesday give "Mo, Mi".
                desc += String.Join(", ", days);
                // The time of day is appended after the day list.
                desc += $") - {group.Key.TimeOfDay})";
            }
            // PatchTime is taken from the group's first policy. Only its time of day is part of
            // the key, so the date part is that first policy's own. A null UseAllDayToPatch
            // becomes false.
            WindowsUpdatePolicyDTO policy = new WindowsUpdatePolicyDTO
            {
                Name = desc,
                Setting = group.Key.IsActive ? PatchSetting.PolicyActive : PatchSetting.PolicyDisabled,
                Priority = 0,
                AutoApprovalSetting = new WindowsUpdatePolicyAutoApprovalSettingDTO
                {
                    Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                    Important = GetUpdatedApprovalSetting(group.Key.Important),
                    Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                    Low = GetUpdatedApprovalSetting(group.Key.Low),
                    Other = GetUpdatedApprovalSetting(group.Key.Other),
                    CriticalMinAgeDays = group.Key.CriticalMinAgeDays == 0 ? null : group.Key.CriticalMinAgeDays,
                    ImportantMinAgeDays = group.Key.ImportantMinAgeDays == 0 ? null : group.Key.ImportantMinAgeDays,
                    ModerateMinAgeDays = group.Key.ModerateMinAgeDays == 0 ? null : group.Key.ModerateMinAgeDays,
                    LowMinAgeDays = group.Key.LowMinAgeDays == 0 ? null : group.Key.LowMinAgeDays,
                    OtherMinAgeDays = group.Key.OtherMinAgeDays == 0 ? null : group.Key.OtherMinAgeDays,
                    UpdateOffice = group.Key.UpdateOffice ?? false
                },
                RebootSetting = new WindowsUpdateRebootSettingDTO
                {
                    RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown),
                    AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown) == RebootSettings.Request && group.Key.MaxRestartRequests.HasValue,
                    RestartRequestCount = group.Key.MaxRestartRequests,
                    RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions)
                },
                TimingSetting = new WindowsUpdateTimingSettingDTO
                {
                    InstallationSettings = InstallationSetting.Timed,
                    TimedTimePlanSetting = new WindowsUpdateTimedTimePlanSettingDTO
                    {
                        PatchTime = group.First().TimedSettings!.TimedInstallationStartTime,
                        TimePlanSettings = GetUpdatedTimePlanSettings(UpdateInstallationTimePlanEnum.Weekly, allDaysSelected),
                        MonthlyTimePlanSettings = null,
                        Monday = group.Key.Monday,
                        Tuesday = group.Key.Tuesday,
                        Wednesday = group.Key.Wednesday,
                        Thursday = group.Key.Thursday,
                        Friday = group.Key.Friday,
                        Saturday = group.Key.Saturday, 
                        Sunday = group.Key.Sunday,
                        PatchOnSameDay = group.Key.UseAllDayToPatch ?? false
                    }
                }
            };

            // Saved the same way as the immediate templates, one template per call.
            List<WindowsUpdatePolicyDTO> savedPolicies = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(policy.ObjectToList());
            // Only the first returned template is used.
            WindowsUpdatePolicyDTO? savedPolicy = savedPolicies.FirstOrDefault();
            // A failed save leaves these old policies unmapped.
            if (savedPolicy != null)
            {
                // Records the old policy I3Ds that this template replaces.
                oldPoliciesToTemplates.Add(savedPolicy.I3D, group.ToList().Select(x => x.I3D).ToList());
                // One assignment model per old policy, with the same -1 rules as above.
                foreach (AssetManagementWindowsUpdateDevicePolicyDTO assetManagementWindowsUpdateDevicePolicyDto in group)
                {
                    // The global flag and the customer and site nulls follow CustomerI3D and
                    // CustomerSiteI3D being -1.
                    assignmentObjects.Add(new WindowsUpdatePolicyAssignmentModel(
                        savedPolicy.I3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceCategory,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceI3D));
                }
            }
        }

        // Monthly policies are keyed on the day option, the seed option and the time of day. The
        // weekday flags of the old policies play no part here.
        var groupedMonthly = timedRecurring
            .GroupBy(x => new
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
                x.TimedSettings!.SelectedDayOption,
                x.TimedSettings.SelectedDaySeedOptions,
                x.TimedSettings.TimedInstallationStartTime.TimeOfDay,
                x.TimedSettings.UseAllDayToPatch,
                x.Reboot,
                x.Restart,
                x.Shutdown,
                x.MaxRestartRequests,
                x.RestartDelayOptions,
                x.UpdateOffice
            })
            .ToList();

        // One monthly template per distinct key.
        foreach (var group in groupedMonthly)
        {
            // Same lookup and placeholder rule as in the other buckets.
            CustomerPreviewDTO? customer = customers.FirstOrDefault(x => x.I3D == group.Key.CustomerI3D);
            if (customer == null)
            {
                customer = new CustomerPreviewDTO();
                // A missing positive I3D gives "Unbekannt"; otherwise the name is "Global".
                customer.Name = group.Key.CustomerI3D > 0 ? "Unbekannt" : "Global";
            }

            // The name uses the enum descriptions of the seed option and the day option. Only the
            // weekday flag equal to SelectedDayOption is set. A day option that matches none of
            // the seven leaves all flags false. The monthly plan setting is derived from the seed
            // option alone.
            WindowsUpdatePolicyDTO policy = new WindowsUpdatePolicyDTO
            {
                Name = $"{customer.Name} -  Monatlich ({group.Key.SelectedDaySeedOptions.GetDescription()} {group.Key.SelectedDayOption.GetDescription()} - {group.Key.TimeOfDay})",
                Setting = group.Key.IsActive ? PatchSetting.PolicyActive : PatchSetting.PolicyDisabled,
                Priority = 0,
                AutoApprovalSetting = new WindowsUpdatePolicyAutoApprovalSettingDTO
                {
                    Critical = GetUpdatedApprovalSetting(group.Key.Critical),
                    Important = GetUpdatedApprovalSetting(group.Key.Important),
                    Moderate = GetUpdatedApprovalSetting(group.Key.Moderate),
                    Low = GetUpdatedApprovalSetting(group.Key.Low),
                    Other = GetUpdatedApprovalSetting(group.Key.Other),
                    CriticalMinAgeDays = group.Key.CriticalMinAgeDays == 0 ? null : group.Key.CriticalMinAgeDays,
                    ImportantMinAgeDays = group.Key.ImportantMinAgeDays == 0 ? null : group.Key.ImportantMinAgeDays,
                    ModerateMinAgeDays = group.Key.ModerateMinAgeDays == 0 ? null : group.Key.ModerateMinAgeDays,
                    LowMinAgeDays = group.Key.LowMinAgeDays == 0 ? null : group.Key.LowMinAgeDays,
                    OtherMinAgeDays = group.Key.OtherMinAgeDays == 0 ? null : group.Key.OtherMinAgeDays,
                    UpdateOffice = group.Key.UpdateOffice ?? false
                },
                RebootSetting = new WindowsUpdateRebootSettingDTO
                {
                    RebootSettings = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown),
                    AllowUserToDelayReboot = GetUpdatedRebootSettings(group.Key.Reboot, group.Key.Restart, group.Key.Shutdown) == RebootSettings.Request && group.Key.MaxRestartRequests.HasValue,
                    RestartRequestCount = group.Key.MaxRestartRequests,
                    RestartRequestDelaySettings = GetUpdateRestartDelaySettings(group.Key.RestartDelayOptions)
                },
                TimingSetting = new WindowsUpdateTimingSettingDTO
                {
                    InstallationSettings = InstallationSetting.Timed,
                    TimedTimePlanSetting = new WindowsUpdateTimedTimePlanSettingDTO
                    {
                        PatchTime = group.First().TimedSettings!.TimedInstallationStartTime,
                        TimePlanSettings = TimePlanSettings.Monthly,
                        MonthlyTimePlanSettings = GetUpdatedMonthlyTimePlanSetting(group.Key.SelectedDaySeedOptions),
                        Monday = group.Key.SelectedDayOption == RecurrenceDayOption.Monday,
                        Tuesday = group.Key.SelectedDayOption == RecurrenceDayOption.Tuesday,
                        Wednesday = group.Key.SelectedDayOption == RecurrenceDayOption.Wednesday,
                        Thursday = group.Key.SelectedDayOption == RecurrenceDayOption.Thursday,
                        Friday = group.Key.SelectedDayOption == RecurrenceDayOption.Friday,
                        Saturday = group.Key.SelectedDayOption == RecurrenceDayOption.Saturday,
                        Sunday = group.Key.SelectedDayOption == RecurrenceDayOption.Sunday,
                        PatchOnSameDay = group.Key.UseAllDayToPatch ?? false
                    }
                }
            };

            // Saves the single monthly template.
            List<WindowsUpdatePolicyDTO> savedPolicies = await updateCollectionWebServiceBl.SavePolicyTemplatesWithoutUser(policy.ObjectToList());
            // Only the first returned template is kept.
            WindowsUpdatePolicyDTO? savedPolicy = savedPolicies.FirstOrDefault();
            // Without a saved template, the group yields no map entry and no models.
            if (savedPolicy != null)
            {
                // Maps the template to the old policies it replaces.
                oldPoliciesToTemplates.Add(savedPolicy.I3D, group.ToList().Select(x => x.I3D).ToList());
                // One model per old policy in the monthly group.
                foreach (AssetManagementWindowsUpdateDevicePolicyDTO assetManagementWindowsUpdateDevicePolicyDto in group)
                {
                    // Same -1 to null rules as in the other buckets.
                    assignmentObjects.Add(new WindowsUpdatePolicyAssignmentModel(
                        savedPolicy.I3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D == -1 ? null : assetManagementWindowsUpdateDevicePolicyDto.CustomerSiteI3D,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceCategory,
                        assetManagementWindowsUpdateDevicePolicyDto.DeviceI3D));
                }
            }
        }

        // Models with template I3D 0 are dropped. The rest are grouped per template, so each
        // template yields one conditional assignment.
        List<MonConditionalAssignment> conditionalAssignments = assignmentObjects
            .Where(x => x.PolicyTemplateI3D != 0)
            .GroupBy(x => x.PolicyTemplateI3D)
            .Select(x =>
            {
                // Each conversion also receives every model that belongs to other templates, so
                // one assignment can take the others into account.
                return ConvertPolicyAssignmentToConditionalAssignment(x, assignmentObjects.Where(y => y.PolicyTemplateI3D != x.Key).ToList());
            })
            .ToList();

        // Only devices whose class is exactly "Workstation" or "Server" take part in the check.
        IList<AssetManagementDevice> windowsDevices = await session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.DeviceClass == "Workstation" || x.DeviceClass == "Server");
        // Pairs each device with the template that replaced its old policy. The field named
        // OldPolicyI3D holds that template I3D.
        List<(int DeviceI3D, int OldPolicyI3D)> allOldAssignments = new List<(int DeviceI3D, int OldPolicyI3D)>();

        // One old-policy lookup per device, so the cost grows with the number of devices.
        foreach (AssetManagementDevice device in windowsDevices)
        {
            Result<AssetManagementWindowsUpdateDevicePolicyDTO>? policy = await oldPolicyBL.GetDeviceUpdatePolicyByDevice(device.I3D);
            // A device with no old policy adds no pair.
            if (policy != null)
            {
                // FirstOrDefault on the map returns a default pair with key 0 when no template
                // holds the old policy I3D. That is why 0 means "not converted".
                int foundI3d = oldPoliciesToTemplates.FirstOrDefault(f => f.Value.Contains(policy.Data!.I3D)).Key;
                // Old policies from a failed save or from an unbucketed time plan are skipped
                // here.
                if (foundI3d != 0)
                    allOldAssignments.Add((device.I3D, foundI3d));
            }
        }

        foreach (MonConditionalAssignment conditionalAssignment in conditionalAssignments)
        {
            await conditionalAssignmentBl.SaveOrUpdateMonConditionalAssignnments(conditionalAssignment, AppUser);
            // Matches on ParentObjectI3D. This only finds devices when the conversion has set
            // ParentObjectI3D to the template I3D used as the key above.
            var oldDevices = allOldAssignments.Where(x => x.OldPolicyI3D == conditionalAssignment.ParentObjectI3D)
                .Select(x => x.DeviceI3D).ToList();
            // The set of devices that the saved filter groups now select.
            var def = await conditionalAssignmentBl.GetDevicesFromFilterGroups(conditionalAssignment);
            // Devices that the old policy covered but the new filters miss.
            var onlyOld = oldDevices.Except(def).ToList();
            // Devices that the new filters select beyond the old set.
            var dev = def.Except(oldDevices).ToList();
            // Exclusions are added only when there are surplus devices. Missing devices are
            // reported but never added.
            if (dev.Any())
            {
                // One condition is added per surplus device I3D.
                foreach (int ids in dev)
                {
                    // Every exclusion goes into the first filter group, so the assignment needs at
                    // least one group or First() throws. Each condition is an inverted exact match
                    // on the device I3D.
                    conditionalAssignment.Groups.First().Conditions.Add(new ()
                    {
                        FilterTarget = CheckBundleFilterTarget.DeviceI3D,
                        FilterType = CheckBundleFilterType.IsExactly,
                        IsInverted = true,
                        FilterValue = ids.ToString()
                    });
                }

                // The assignment is saved again so that the device query below sees the added
                // conditions.
                await conditionalAssignmentBl.SaveOrUpdateMonConditionalAssignnments(conditionalAssignment, AppUser);
                // Devices are resolved again with the exclusions in place.
                var newDdevices = await conditionalAssignmentBl.GetDevicesFromFilterGroups(conditionalAssignment);
                // Recomputes only the surplus. onlyOld keeps its value from the first comparison.
                dev = newDdevices.Except(oldDevices).ToList();
            }
            // Any surplus left, or any device the old policy had but the new filters lack, counts
            // as a mismatch.
            if (dev.Any() || onlyOld.Any())
            {
                // "Zu viel" is the count of surplus devices and "Zu wenig" the count of missing
                // devices. The loop carries on with the next assignment either way.
                _logger.Error($"Falsche Zuweisung nach Konvertierung für Policy mit I3D {conditionalAssignment.ParentObjectI3D} - Zu viel: {dev.Count} - Zu wenig: {onlyOld.Count}");
            }
            else
            {
                // Logged only when both device sets match exactly.
                _logger.Info($"Zuweisung für Policy mit I3D {conditionalAssignment.ParentObjectI3D} erfolgreich ohne Abweichungen konvertiert.");
            }
        }

    }
}
