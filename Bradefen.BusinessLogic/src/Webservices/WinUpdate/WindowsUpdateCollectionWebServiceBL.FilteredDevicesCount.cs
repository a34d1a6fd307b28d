/*
 * Counts the device/update pairs in the Windows Update collection that pass a request's device,
 * customer, category, install-state and policy filters. It first resolves the devices the user's
 * device-tree lookup returns and loads their per-device update records. It then joins each record
 * to its distinct update to form a combined DTO. When all five policy flags on the request are
 * set, the size of that joined list is the answer. Otherwise it loads policy settings,
 * assignments, asset devices, special products and jobs, and tests each NotApplicable pair with
 * the collection helper.
 */
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.DocuBoard.Device;
using WindowsUpdateJobFilter = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter.WindowsUpdateJobFilter;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using NHibernate.Linq;using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.BL;
using Bradefen.Data.Entities.Administration.Logins;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    /// <summary>
    /// Returns 0 when the device tree or the per-device records come back empty. The user only
    /// constrains the device-tree lookup, so every later query is limited by the I3Ds that lookup
    /// returns.
    /// </summary>
    public async Task<int> GetFilteredWindowsUpdateDevicesCount(FilteredWindowsUpdateRequest request, LoggedInUser user)
    {
        Guard.NotNull(request, "request");
        // Install states go into the store query here and are checked again in the join loop. Any
        // device I3Ds set here are replaced once the device tree has answered.
        WindowsUpdateDeviceInformationFilter informationFilter = new WindowsUpdateDeviceInformationFilter();
        if (request.DeviceI3Ds.EmptyIfNull().Any())
            informationFilter.DeviceI3Ds = request.DeviceI3Ds;
        if (request.InstallStates.EmptyIfNull().Any())
            informationFilter.InstallStatus = request.InstallStates;

        var result = await _deviceBl.GetAssetManagementDeviceTreeItemsByFilter(new AssetManagementDeviceTreeInformationFilter()
        {
            I3Ds = request.DeviceI3Ds,
            CustomerNames = request.CustomerNames,
            CustomerSiteNames = request.CustomerSiteNames,
            DeviceClasses = request.DeviceClasses,
            DeviceNames = request.DeviceNames
        }, user);
        if (result.Data.Count == 0)
            return 0;

        // Replaces any requested I3Ds with the tree's result, so records are read only for devices
        // that passed the customer, site, class and name filters.
        informationFilter.DeviceI3Ds = result.Data.Select(x => x.I3D).ToList();

        var deviceInfos = await _updateDeviceInfoBL.GetWindowsUpdateDeviceInformationByFilter(informationFilter);

        if (!deviceInfos.EmptyIfNull().Any())
            return 0;

        // Category names are applied only in this lookup. A record whose update was dropped by
        // category has no partner in the join loop and is skipped there.
        var updates = (await GetDistinctUpdateList(deviceInfos.Select(x => x.WinUpdateI3D).ToList(),
            new WindowsUpdateFilter()
            { CategoryNames = request.CategoryNames }));

        var updateDeviceInformation = updates.Where(x => deviceInfos.Any(d => x.I3D == d.WinUpdateI3D))
            .ToList();

        var filteredDevices = new List<WindowsUpdateDeviceDTO>();

        foreach (WindowsUpdateDeviceInformationDTO deviceInfo in deviceInfos.EmptyIfNull())
        {
            // Takes the first update with the record's WinUpdateI3D; records with no matching
            // update produce no DTO and are never counted.
            WindowsUpdateDeviceDTO? windowsUpdateDeviceDTO = updateDeviceInformation.FirstOrDefault(x => x.I3D == deviceInfo.WinUpdateI3D);
            if (windowsUpdateDeviceDTO == null)
                continue;
            //Set stateFilter if anz State is declared
            if (request.InstallStates.EmptyIfNull().Any() && !request.InstallStates.Contains(deviceInfo.InstallStatus))
                continue;

            filteredDevices.Add(new WindowsUpdateDeviceDTO()
            {
                I3D = windowsUpdateDeviceDTO.I3D,
                Update = windowsUpdateDeviceDTO.Update,
                Categories = windowsUpdateDeviceDTO.Categories,
                DeviceInformation = deviceInfo,
                BundledUpdates = windowsUpdateDeviceDTO.BundledUpdates
            });
        }

        // With all five flags set, no policy data is loaded and every joined pair counts. That
        // includes states such as Installed, which the policy path below does not count.
        if (request.Automatic && request.Manual && request.Ignore &&
            request.UpdatesWithoutPolicy && request.UpdatesWithInactivePolicy)
            return filteredDevices.Count;

        WindowsUpdatePolicyDecisionSettingDTO settings = await _settingsWebServiceBL.GetWinUpdatePolicyDecisionSetting();
        WindowsUpdatePolicySettingDTO policySettings =
            await _settingsWebServiceBL.GetWinUpdatePolicySetting();

        List<WindowsUpdatePolicyDTO> policies = new List<WindowsUpdatePolicyDTO>();
        List<AssetManagementWindowsUpdateDevicePolicyDTO> deviceUpdatePolicies = new List<AssetManagementWindowsUpdateDevicePolicyDTO>();
        List<WindowsUpdatePolicyAssignmentDTO> windowsUpdatePolicyAssignmentsDtos = new List<WindowsUpdatePolicyAssignmentDTO>();
        List<MonConditionalAssignment> conditionalAssignments = new List<MonConditionalAssignment>();
        // Only one source of policy data is filled. With a decided assignment kind it is
        // conditional assignments or direct policy assignments, each plus the templates; otherwise
        // it is per-device update policies. The unused lists stay empty and are passed to
        // GetPolicyFromDevice as they are.
        if (settings.CustomerHasDecidedOnPolicyAssignmentKind)
        {
            if (policySettings.UseConditionalAssignmentForWindowsUpdatePatchManagement)
            {
                conditionalAssignments.AddRange(await _conditionalAssignmentBl.GetMonConditionalAssignments(new MonConditionalAssignmentFilter()
                {
                    ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate
                }));
            }
            else
            {
                windowsUpdatePolicyAssignmentsDtos.AddRange(await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(
                    new WindowsUpdatePolicyFilter()
                    {
                        EmptyFilter = true
                    }));
            }

            policies.AddRange(await GetAllWindowsUpdatePolicyTemplates());
        }
        else
        {
            deviceUpdatePolicies.AddRange(await _deviceBl.GetDeviceUpdatePoliciesByFilter(
                new AssetManagementWindowsUpdatePolicyFilter()));
        }

        // Distinct device I3Ds are queried in batches of 500, so no single IN list holds more than
        // 500 ids. The results are gathered into one list that the loop searches by I3D.
        var manageDevices = deviceInfos.Select(x => x.DeviceI3D).Distinct().ToList();
        var existingAssetManagementDevices = new List<AssetManagementDevice>();
        foreach (var deviceI3DFromDeviceInfo in manageDevices.Batch(500))
        {
            existingAssetManagementDevices.AddRange(await Session.GetSession().QueryOver<AssetManagementDevice>()
            .Where(f => f.I3D.IsIn(deviceI3DFromDeviceInfo))
            .ListAsync(CancellationToken.None));
        }

        var specialProducts = await _specialProductBl.GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(new WindowsUpdateSpecialProductSettingsFilter());
        // A special-product lookup that does not succeed is treated as having no special products,
        // rather than ending the count.
        var allSpecialProducts = specialProducts.Status == ResultStatus.Success ? specialProducts.Data : new List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>();
        var windowsUpdateJob = await _updateJobBl.GetWindowsUpdateJobsByFilter(new WindowsUpdateJobFilter());

        // Missing, NotMeetingPreconditions and Downloaded pairs always count once policy filtering
        // is active; the policy flags only decide the NotApplicable pairs in the loop below.
        // Chosen reading: the state Missing is NotInstalled.
        int updateCount = filteredDevices.Count(x => x.DeviceInformation.InstallStatus is WindowsUpdateInstallState.NotInstalled or WindowsUpdateInstallState.NotMeetingPreconditions or WindowsUpdateInstallState.Downloaded);

        // Only NotApplicable pairs reach the helper, and pairs in states other than the four named
        // ones add nothing on this path. For example, joined states NotInstalled, Installed and
        // NotApplicable with Automatic false give 1 from the count above, plus 1 if the helper
        // allows the NotApplicable pair.
        foreach (var update in filteredDevices.Where(x => x.DeviceInformation.InstallStatus == WindowsUpdateInstallState.NotApplicable))
        {
            var device = existingAssetManagementDevices.FirstOrDefault(x => x.I3D == update.DeviceInformation.DeviceI3D);
            // A pair whose device has no row among the loaded asset devices is skipped and not
            // counted.
            if (device == null) continue;

            // The policy is resolved per pair, so a device with several NotApplicable updates is
            // resolved once for each of them.
            var currentPolicy = await GetPolicyFromDevice(device, settings, policySettings, policies,
            deviceUpdatePolicies, conditionalAssignments, windowsUpdatePolicyAssignmentsDtos);
            if (Helper.WindowsUpdateCollectionHelper.IsUpdateAllowed(
                update,
                windowsUpdateJob,
                currentPolicy,
                allSpecialProducts,
                device,
                request.Automatic, request.Manual, request.Ignore, request.UpdatesWithInactivePolicy,
                request.UpdatesWithoutPolicy)) updateCount++;
        }

        return updateCount;
    }
}
