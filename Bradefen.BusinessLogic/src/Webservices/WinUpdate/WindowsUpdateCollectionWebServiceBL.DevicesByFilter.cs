/*
 * Builds a list of per-device Windows update rows for a filtered request. Matching devices are
 * looked up first, then the update records for those devices, then the update details, optionally
 * narrowed by category. When any policy flag in the request is off, installed rows go through a
 * policy check. That check uses policy settings, policies or assignments, devices, special product
 * settings and update jobs, all loaded once before the loop. Paging is applied in the database
 * query when no later step can drop rows; otherwise it is applied to the final in-memory list.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;
using WindowsUpdateJobFilter = TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter.WindowsUpdateJobFilter;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using System;
using NHibernate.Criterion;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate
{
    public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
    {
        /// <summary>
        /// Returns an empty list when no device matches or the matched devices have no update
        /// records, and otherwise the filtered and possibly paged rows.
        /// </summary>
        public async Task<List<WindowsUpdateDeviceDTO>> GetWindowsUpdateDeviceByFilter(FilteredWindowsUpdateRequest request, LoggedInUser user)
        {
            Guard.NotNull(request, nameof(request));

            var result = new List<WindowsUpdateDeviceDTO>();

            // True only when every policy flag is set; then no policy check can drop a row, so
            // without a category filter paging can be left to the database query.
            bool allPolicyFlagsSet = request.Automatic && request.Manual && request.Ignore && request.UpdatesWithoutPolicy && request.UpdatesWithInactivePolicy;

            var filter = new WindowsUpdateDeviceInformationFilter();
            // Paging is passed down only when no rows will be dropped later; otherwise skipping
            // and taking in the query would page over rows that the category filter or the policy
            // check may still remove.
            if (allPolicyFlagsSet && !request.CategoryNames.EmptyIfNull().Any())
            {
                // Both values are needed; with only one of them set, no paging happens here or at
                // the end.
                if (request.Offset != null && request.PageSize != null)
                {
                    filter.Offset = request.Offset;
                    filter.PageSize = request.PageSize;
                }
            }

            // A null or empty install-state list adds no condition to the query.
            if (request.InstallStates.EmptyIfNull().Any())
            {
                filter.InstallStatus = request.InstallStates;
            }

            var deviceResult = await _deviceBl.GetAssetManagementDeviceTreeItemsByFilter(new AssetManagementDeviceTreeInformationFilter()
            {
                I3Ds = request.DeviceI3Ds,
                CustomerNames = request.CustomerNames,
                CustomerSiteNames = request.CustomerSiteNames,
                DeviceClasses = request.DeviceClasses,
                DeviceNames = request.DeviceNames
            }, user);

            // Returning early here means an empty device list is never passed as a filter to the
            // update-information query.
            if (deviceResult.Data.Count == 0)
            {
                return new List<WindowsUpdateDeviceDTO>();
            }

            var deviceI3Ds = deviceResult.Data.Select(x => x.I3D).ToList();

            filter.DeviceI3Ds = deviceI3Ds;

            var deviceInfos = await _updateDeviceInfoBL.GetWindowsUpdateDeviceInformationByFilter(filter);

            // A null or empty result from the query also ends the method with an empty list.
            if (!deviceInfos.EmptyIfNull().Any())
            {
                return new List<WindowsUpdateDeviceDTO>();
            }

            var distinctUpdateI3Ds = deviceInfos.Select(x => x.WinUpdateI3D).ToList();

            // The category filter is passed to this call. Any update it leaves out finds no match
            // below, so its rows are skipped.
            var updates = await GetDistinctUpdateList(distinctUpdateI3Ds, new WindowsUpdateFilter()
            {
                CategoryNames = request.CategoryNames
            });

            // Only updates referenced by at least one device record are kept for the per-record
            // lookup.
            var updateFromDeviceInformation = updates.Where(x => deviceInfos.EmptyIfNull().Any(y => y.WinUpdateI3D == x.I3D)).ToList();

            foreach (var deviceInfo in deviceInfos.EmptyIfNull())
            {
                var update1 = updateFromDeviceInformation.FirstOrDefault(x => x.I3D == deviceInfo.WinUpdateI3D);
                if (update1 == null)
                {
                    continue;
                }

                // The install states are checked again in memory; when the list is null or empty,
                // the short-circuit keeps every row and Contains is never called.
                if (!request.InstallStates.EmptyIfNull().Any() || request.InstallStates.Contains(deviceInfo.InstallStatus))
                {
                    var toAdd = new WindowsUpdateDeviceDTO()
                    {
                        I3D = update1.I3D,
                        Update = update1.Update,
                        Categories = update1.Categories,
                        DeviceInformation = deviceInfo,
                        BundledUpdates = update1.BundledUpdates
                    };
                    result.Add(toAdd);
                }
            }

            // With every flag set, every row is allowed, so the rows are returned as built. Without
            // a category filter any paging has already been applied by the query; with one, the
            // rows are paged here, after the category filter.
            if (allPolicyFlagsSet)
            {
                // A null PageSize on the query filter means paging was not pushed down, so it is
                // done here. For example, with a category filter, Offset 20 and PageSize 10 return
                // rows 21 to 30 of the built list.
                if (filter.PageSize == null && request.Offset != null && request.PageSize != null)
                {
                    return result.Skip(request.Offset.Value).Take(request.PageSize.Value).ToList();
                }

                return result;
            }

            var policyDecisionSettings = await _settingsWebServiceBL.GetWinUpdatePolicyDecisionSetting();
            var updatePolicySetting = await _settingsWebServiceBL.GetWinUpdatePolicySetting();

            var allCustomerPolicies = new List<WindowsUpdatePolicyDTO>();
            var allDevicePolicies = new List<AssetManagementWindowsUpdateDevicePolicyDTO>();
            var allPolicyAssignments = new List<WindowsUpdatePolicyAssignmentDTO>();
            var conditionalAssignments = new List<MonConditionalAssignment>();

            // Lists for the branches that are not taken stay empty, and all four lists are passed
            // to GetPolicyFromDevice.
            if (policyDecisionSettings.CustomerHasDecidedOnPolicyAssignmentKind)
            {
                if (updatePolicySetting.UseConditionalAssignmentForWindowsUpdatePatchManagement)
                {
                    // With conditional assignment, only assignments whose parent type is
                    // WindowsUpdate are loaded.
                    conditionalAssignments.AddRange(await _conditionalAssignmentBl.GetMonConditionalAssignments(new MonConditionalAssignmentFilter()
                    {
                        ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate
                    }));
                }
                else
                {
                    allPolicyAssignments.AddRange(await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter()
                    {
                        EmptyFilter = true
                    }));
                }

                allCustomerPolicies.AddRange(await GetAllWindowsUpdatePolicyTemplates());
            }
            else
            {
                // When the customer has not decided on an assignment kind, only device-level
                // policies are loaded.
                allDevicePolicies.AddRange(await _deviceBl.GetDeviceUpdatePoliciesByFilter(new AssetManagementWindowsUpdatePolicyFilter()));
            }

            // Each device is loaded once, however many update rows it has.
            var deviceI3DsFromDeviceInfo = deviceInfos.Select(x => x.DeviceI3D).Distinct().ToList();

            var devicesFromDeviceInfo = new List<AssetManagementDevice>();

            // Batches of 500 keep each IN list in the query to a bounded size.
            foreach (var batch in deviceI3DsFromDeviceInfo.Batch(500))
            {
                var deviceI3DFromDeviceInfo = batch;
                devicesFromDeviceInfo.AddRange(
                    await Session.GetSession().QueryOver<AssetManagementDevice>()
                        .Where(f => f.I3D.IsIn(deviceI3DFromDeviceInfo))
                        .ListAsync()
                );
            }

            var specialProductSettingsResult = await _specialProductBl.GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(new WindowsUpdateSpecialProductSettingsFilter());

            // When the call does not succeed, an empty list is passed to the allowance check in
            // place of the settings.
            var specialProductSettings = specialProductSettingsResult.Status == Interfaces.BL.ResultStatus.Success ? specialProductSettingsResult.Data : new List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>();

            // The empty filter is passed to the job query for every call, and the result is used
            // for each installed row.
            var updateJobs = await _updateJobBl.GetWindowsUpdateJobsByFilter(new WindowsUpdateJobFilter()
            {
            });

            var updateInformations = result;

            // Known, available and downloaded updates are always kept; only installed ones go
            // through the policy check below.
            // Known, Available and Downloaded are install states added for the collection (values chosen here).
            var knownUpdates = updateInformations.Where(x => x.DeviceInformation.InstallStatus == WindowsUpdateInstallState.Known || x.DeviceInformation.InstallStatus == WindowsUpdateInstallState.Available || x.DeviceInformation.InstallStatus == WindowsUpdateInstallState.Downloaded).ToList();

            // Rows whose state is neither Installed nor one of the three kept states are in
            // neither list, so they are dropped.
            foreach (var update in updateInformations.Where(x => x.DeviceInformation.InstallStatus == WindowsUpdateInstallState.Installed))
            {
                // An installed row whose device was not found in the batched load is dropped.
                var device = devicesFromDeviceInfo.FirstOrDefault(x => x.I3D == update.DeviceInformation.DeviceI3D);
                if (device == null)
                {
                    continue;
                }
                
                // The policy is resolved and awaited once for each installed row, one row after
                // another.
                var policy = await GetPolicyFromDevice(device, policyDecisionSettings, updatePolicySetting, allCustomerPolicies, allDevicePolicies, conditionalAssignments, allPolicyAssignments);

                // The request's five policy flags are passed through, so the helper decides which
                // policy situations count as allowed.
                var isUpdateAllowed = WindowsUpdateCollectionHelper.IsUpdateAllowed(update, updateJobs, policy, specialProductSettings, device, request.Automatic, request.Manual, request.Ignore, request.UpdatesWithInactivePolicy, request.UpdatesWithoutPolicy);

                if (isUpdateAllowed)
                {
                    // Allowed installed rows are appended after all kept rows, so the output lists
                    // known, available and downloaded rows first.
                    knownUpdates.Add(update);
                }
            }

            // Paging comes after the policy check so that each page counts only rows that survived
            // it.
            if (request.Offset != null && request.PageSize != null)
            {
                return knownUpdates.Skip(request.Offset.Value).Take(request.PageSize.Value).ToList();
            }

            return knownUpdates;
        }
    }
}
