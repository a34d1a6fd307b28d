/*
 * Builds the Windows Update device list for one request by joining three sources: the device tree
 * from _nableWebServiceBL, Windows Update rows from a DAO query narrowed by the request's nonzero
 * options, and policy assignment data. The steps run in a fixed order. The filter ids are resolved
 * first, then the query runs, then assignment lists are gathered per device policy and used to cut
 * down the policy set. Only after that is each queried device mapped and enriched. The device
 * tree, the assignment lists and the loaded policies are shared by every per-device step.
 */
using System.Runtime.CompilerServices;
using Bradefen.Common;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.RMMMonitoring.DocuBoard;
using Bradefen.Data.Entities.RMMMonitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.Nable.Groups;
using Bradefen.DataTable;
using Bradefen.DataTable.Columns;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.MSGraphOffice.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.RMMNable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.RMMNable.Assets.TreeView;
using TaldaLia.Bradefen.WebServices.Entities.Resources.DataTable.Accessors.Settings;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.ProxyQueue;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Queue;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Queue.Request;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Results;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.ScopeSettings;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Settings;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Settings.Setting.Options;
using Bradefen.DAO;
using Bradefen.DAO.DAO.RMM;
using Bradefen.DAO.DAO.RMM.Builds;
using Bradefen.DAO.DAO.RMM.Nable.Assets;
using Bradefen.DAO.DAO.RMM.Nable.Assets.Duser;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate.Policy;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate.ProxyQueue;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate.Queue;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate.ScopeSettings;
using Bradefen.DAO.DAO.RMM.Nable.Assets.WinUpdate.Settings;
using Bradefen.DAO.DAO.RMM.Nable.Groups;
using Bradefen.Entities.Entities.RMMMonitoring.WindowsKaseya.Graph;
using CylaTia.API.Client;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DataTransfer.DocuBoard.SpecialProducts;
using Bradefen.BusinessLogic.WebServices.Helper;
using Bradefen.BusinessLogic.WebServices.Helper.DataTable;
using Bradefen.DAO.Dao.RMMMonitoring.Nable.Assets;
using Bradefen.DAO.DAO.RMM.Nable.Assets.Windows;
using Bradefen.DAO.DAO.RMM.Nable.Graph;
using Bradefen.DAO.DAO.WinUpdate.Filter;
using Bradefen.DAO.DAO.WinUpdate.Settings;
using Bradefen.Data.Entities.RMMMonitoring.WindowsUpdate;
using Bradefen.Data.Entities.RMMMonitoring.WindowsUpdate.NewMapping;
using Bradefen.DataLEX.Entities.RMMMonitoring.Nable.Assets.Windows;
using Bradefen.DataLEX.Entities.RMMMonitoring.Nable.Assets.Windows.UpdateService.Updates;
using GarteRex.WebServices.Core;
using Bradefen.DAO.Dao.RMMMonitoring.Nable.Graph;
using Bradefen.DAO.DAO.RMM.Nable.Assets.Installations;
using Bradefen.DAO.DAO.RMM.Nable.Assets.Installations.Assignment.Filter;
using Bradefen.DAO.DAO.RMM.Nable.Attributes;
using Bradefen.DAO.Helper;
using Bradefen.DAO.Queries.WinUpdate;
using Bradefen.DataLEX.Entities.Graph;
using Bradefen.DataLEX.Entities.RMMMonitoring.Nable.Assets;
using Bradefen.DataLEX.Entities.RMMMonitoring.Nable.Graph;
using Bradefen.DataLEX.Entities.RMMMonitoring.WindowsUpdate;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Nable.Assets;
using Microsoft.Kiota.Abstractions.Authentication;
using Newtonsoft.Json.Linq;
using NHibernate.Linq.Functions;
using NHibernate.Util;
using TaldaLia.Bradefen.WebServices.Entities.RMMNable.Assets.Windows.UpdateService;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Removal.Search;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Removal;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Update;
using Bradefen.Interfaces.Mediator.Result;
using Bradefen.Interfaces.Mediator.Base;
using Bradefen.BL.Dashboard;
using ZiggyCreatures.Caching.Fusion;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

/// <summary>
///     WindowsUpdateCollectionWebServiceBL: Helper methods for Win
/// </summary>
public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    /// <summary>
    ///     GetFilteredDevices: Returns all devices matching a filter
    /// </summary>
    public async Task<List<WindowsUpdateDeviceDTO>> GetFilteredDevices(FilteredWindowsUpdateRequest request, LoggedInUser user)
    {
        // The filter takes the client, site and id selections from the request, and its two Get
        // methods below turn them into device id lists that narrow the query.
        var filter = new WindowsUpdateDeviceInformationFilter(Context)
        {
            ClientId = request.ClientId,
            SiteId = request.SiteId,
            FilteredDeviceIds = request.FilteredDeviceIds,
            FilteredPolicyIds = request.FilteredPolicyIds
        };

        // The full device tree is loaded once and reused for every lookup in the device loop, both
        // to map the base DTO and to resolve the P3 server name.
        var result = await _nableWebServiceBL.GetAllDevices(user);
        // A failed transfer ends the whole call with an exception instead of returning a partial
        // list.
        if (result.Error != null)
        {
            throw new RMMNableException(Localize.WindowsUpdateMonitoring.DevicesInformationTransferFailed, result.Error.ToText());
        }

        IList<AssetManagementDeviceTreeInformationDTO> allNableDevices = result.Data;

        //Collect the filtered devices
        IList<int> filteredDeviceIds = filter.GetFilteredDeviceIds();
        // A null policy result becomes an empty array, so later code can read it without a null
        // check; the device id list gets no such default.
        IList<int> filteredPolicyDeviceIds = filter.GetFilteredPolicyDeviceIds() ?? Array.Empty<int>();

        //Get the relevant windows update information from DAO
        var devicesInformation = await Context.Direct<WindowsUpdateDeviceInformationDTO>()
            .GetWindowsUpdateDevices()
            .WithCriteria(async x =>
            {
                // Each option counts only when nonzero, so zero means the option is not applied.
                if (request.AvailableDevices != 0)
                    x.GetDevicesWithAvailableUpdates(request.AvailableDevices);

                if (request.ValidPolicy != 0)
                    x.GetDevicesWithInvalidPolicy(request.ValidPolicy);

                if (request.PolicyType != 0)
                    x.GetDevicesWithRealizedPolicy(request.PolicyType);

                if (request.InstallationError != 0)
                    x.GetDevicesWithInstallationError(request.InstallationError);

                // A value of 1 asks for devices in the CompletedRebootPending state, and any other
                // nonzero value asks for CompletedNotPending; for example, TreatPendingReboot = 2
                // adds a CompletedNotPending criterion.
                if (request.TreatPendingReboot != 0)
                    x.GetDevicesWithPendingRebootMachineState(request.TreatPendingReboot == 1 ? StateMachineState.CompletedRebootPending : StateMachineState.CompletedNotPending);

                if (request.TreatRebootRequired != 0)
                    x.GetDevicesWithPendingRebootMachineState(request.TreatRebootRequired == 1 ? StateMachineState.CompletedRebootPending : StateMachineState.CompletedNotPending);

                // Here 1 maps to CompletedNoRecentScan instead. All three Treat options add their
                // criterion through the same method, so setting two of them adds two state
                // criteria.
                if (request.TreatNoRecentScan != 0)
                    x.GetDevicesWithPendingRebootMachineState(request.TreatNoRecentScan == 1 ? StateMachineState.CompletedNoRecentScan : StateMachineState.CompletedNotPending);

                if (request.StatusMode != 0)
                    x.GetDevicesWithStatus(request.StatusMode);

                // The id lists narrow the result to the devices chosen in the request's filter.
                if(filteredDeviceIds.IsNotNull()) 
                    x.GetDevicesByNableDeviceIds(filteredDeviceIds);

                if(filteredPolicyDeviceIds.IsNotNull())
                    x.GetFilteredDevicesByPolicyDeviceIds(filteredPolicyDeviceIds);

                return;
            });

        //Convert information DTOs to windows update device DTOs
        var windowsUpdateDevices = new List<WindowsUpdateDeviceDTO>();

        //Get DAO handlers
        var policyDao = new WindowsUpdatePolicyDAO(Context);
        var devicePolicyDao = new WindowsUpdateDevicePolicyDAO(Context);
        var assignmentDao = new WindowsUpdatePolicyAssignmentDAO(Context);

        var deviceIds = devicesInformation.Select(x => x.DeviceId).ToList();

        //Get preloaded assignments
        var directAssignments = await assignmentDao.GetDevicePolicyMappings(deviceIds.ToArray());

        //Get preloaded device policies
        var devicePolicies = await devicePolicyDao.GetDevicePolicies(deviceIds.ToArray());

        //Get policies for assignments
        List<IList<WindowsUpdatePolicyAssignmentDTO>> devicePolicyAssignments = new List<IList<WindowsUpdatePolicyAssignmentDTO>>();

        // Assignment lists are gathered per device policy entry, and each list is later matched to
        // a device through its MonNableDeviceId.
        foreach (var device in devicePolicies)
        {
            // With HasDeviceFilter = 1 and filtered ids [5, 7], device 9 is skipped if it has
            // assignments, but added as an empty list if it has none. With HasDeviceFilter = 0,
            // every device's list is kept.
            var deviceAssignments = await assignmentDao.GetDevicePolicyMappings(device.IdNableDevice);

            //Handle direct mappings first
            if (deviceAssignments.Any() && request.HasDeviceFilter == 1 && filteredDeviceIds.IsNotNull() && filteredDeviceIds.Count != 0 && !filteredDeviceIds.Contains(device.IdNableDevice))
                continue;

            devicePolicyAssignments.Add(deviceAssignments);
        }

        // A device policy survives only if some kept assignment references its policy id, so
        // policies used only by skipped devices drop out of the set loaded below.
        devicePolicies = devicePolicies.Where(x => devicePolicyAssignments.Any(y => y.Any(z => z.IdPolicy == x.IdPolicy))).ToList();

        // This list is the only source of both conditional and direct policies in the loop, so a
        // policy outside it is never shown for any device.
        var policies = await policyDao.GetPolicies(devicePolicies.Select(x => x.IdPolicy).ToList());

        // Build lookups use FusionCache entry options with a duration of 24 hours.
        var buildDao = new P3ServerBuildDAO(new FusionCacheEntryOptions(new TimeSpan(24, 0, 0)), Context);
        var policyDecisionSettingDao = new WindowsUpdatePolicyDecisionSettingDAO(Context);
        var policySettingsDao = new WindowsUpdatePolicySettingDAO(Context);
        var conditionalAssignmentDao = new MonConditionalAssignmentDAO(Context);

        // Devices are added to the result in the order the query returned them.
        foreach (var device in devicesInformation)
        {
            //Standard monitoring information
            var nableDevice = allNableDevices.FirstOrDefault(x => x.IdNableDevice == device.DeviceId);

            // The base DTO comes from the matching tree device, and the Windows Update row is
            // attached to it afterwards.
            WindowsUpdateDeviceDTO deviceDTO = nableDevice.Map<WindowsUpdateDeviceDTO>();

            //Device information
            deviceDTO.WinUpdateDeviceInformation = device;

            // The P3 server is itself a device in the tree, found by P3ServerId; if it is not
            // there, the name stays unset.
            var p3Server = allNableDevices.FirstOrDefault(x => x.IdNableDevice == device.P3ServerId);
            if (p3Server != null)
                deviceDTO.WinUpdateDeviceInformation.P3ServerName = p3Server.DesignationSystem;

            // A build id of zero means no build is recorded, so no lookup is made.
            if (device.P3BuildsId != 0)
            {
                var build = await buildDao.GetById(device.P3BuildsId);
                // The description is left unset when the build no longer exists.
                if (build != null)
                    deviceDTO.WinUpdateDeviceInformation.P3BuildsDescription = build.Description_P3BuildInformation;
            }

            //Windows update policies assigned to the device
            var assignedPolicies = new List<WindowsUpdatePolicyDTO>();

            // Only the first assignment list that contains this device is used; a device without
            // one ends up with no assigned policies.
            if (devicePolicyAssignments.Find(x => x.Any(y => y.MonNableDeviceId == device.DeviceId)) is { } assignments)
            {
                //This is specific for the device, take the first one
                var assignmentWithSetPolicyId = assignments.FirstOrDefault(x => x.SetPolicyId is not null && x.SetPolicyId != 0);

                //Decision
                if (assignmentWithSetPolicyId is not null && assignmentWithSetPolicyId.SetPolicyId is not null)
                {
                    // The cast cannot fail here because the condition above excludes null.
                    var policyId = (int)assignmentWithSetPolicyId.SetPolicyId;
                        
                    // The decision settings and policy settings both come from the first
                    // assignment with a nonzero SetPolicyId; without such an assignment, both stay
                    // unset.
                    deviceDTO.WinUpdateDeviceInformation.PolicyDecisionSetting = (await policyDecisionSettingDao.GetWindowsUpdatePolicyDecisionSettingByPolicyId(policyId)).Map<WindowsUpdatePolicyDecisionSettingDTO>();

                    deviceDTO.WinUpdateDeviceInformation.PolicySettings = (await policySettingsDao.GetWindowsUpdatePolicySettingByPolicyId(policyId)).Map<WindowsUpdatePolicySettingDTO>();
                }

                //Conditional policy
                var monConditionalAssignments = await conditionalAssignmentDao.GetConditionalAssignments(assignments);
                
                // Each conditional assignment adds the policies tied to its condition.
                foreach (var item in monConditionalAssignments)
                {
                    var monCondition = item.MonCondition;

                    //Get Policies of conditions
                    var mixedPolicyIds = await assignmentDao.GetConditionalPolicyIds(monCondition.IdMonCondition);

                    // Conditional policy ids are matched only against the preloaded policies, so
                    // ids missing from that list add nothing.
                    var mixedPolicies = policies.Where(x => mixedPolicyIds.Contains(x.IdWindowsUpdatePolicy)).ToList();

                    var mixedPolicyDtos = mixedPolicies.Map<WindowsUpdatePolicyDTO>().ToList();
                    // Stamping IdMonCondition marks these DTOs as coming from a condition, which
                    // sets them apart from the direct policies added below.
                    mixedPolicyDtos.ForEach(x => x.IdMonCondition = monCondition.IdMonCondition);

                    assignedPolicies.AddRange(mixedPolicyDtos);
                }

                // Direct policies are added after the conditional ones, so the same policy can
                // appear twice, once carrying a condition id.
                foreach (var policy in policies.Where(policy => assignments.Any(x => x.IdWindowsUpdatePolicy == policy.IdWindowsUpdatePolicy))) 
                    assignedPolicies.Add(policy.Map<WindowsUpdatePolicyDTO>());
            }

            // A device with no matching assignment list still gets an empty list rather than null.
            deviceDTO.WinUpdateDeviceInformation.AssignedPolicies = assignedPolicies;
            windowsUpdateDevices.Add(deviceDTO);
        }

        // The caller receives a fresh copy of the collected list.
        var filteredList = windowsUpdateDevices.ToList();

        return filteredList;
    }
}
