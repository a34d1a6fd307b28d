/*
 * Deletes asset-management devices together with every record that hangs off them, and looks
 * devices up by GUID, device id, customer and crawler status. DeleteDevicesByI3Ds loads the
 * devices in one query, clears Windows update data for all of them at once, then runs the private
 * per-device delete for each with skipWindowsUpdates set. It writes an activity feed entry per
 * device and flushes and evicts each device before the next. The per-device delete reattaches the
 * device to the shared Session, clears each child table through its own BL, deletes the device row
 * and its assignments, then notifies the Woasi service when that is active. All BL objects are
 * built on the same Session, so their changes share one unit of work.
 */
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.Woasi;
using Bradefen.DAO;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Core.Extensions;
using Newtonsoft.Json;
using TaldaLia.Bradefen.WebServices.Entities.Woasi;
using System.Runtime.CompilerServices;
using NHibernate.Linq;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.BusinessLogic.Monitoring.Firewall;
using Bradefen.BusinessLogic.WebVersion;
using Bradefen.Gateway;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.Misc;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.Events;
using Bradefen.Interfaces.Monitoring.Firewall;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.RMMMonitoring;


namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL : BaseBL
    {
        /// <summary>
        /// Returns one Result&lt;int&gt; per device actually found, keyed by its I3D, so ids that
        /// are not positive or match no device produce no entry and the list can be shorter than
        /// the input. The outer result is a success whenever the method returns; an exception from
        /// a child delete leaves the loop and ends the whole call.
        /// </summary>
        public async Task<Result<List<Result<int>>>> DeleteDevicesByI3Ds(List<int> deviceI3Ds, LoggedInUser user)
        {
            // A null list is treated as nothing to delete rather than as an error.
            if (deviceI3Ds == null)
            {
                return Result<List<Result<int>>>.AsSuccess(new List<Result<int>>());
            }

            // Non-positive ids are dropped, e.g. [5, 0, -3, 5] becomes [5, 5]; the Contains query
            // then returns device 5 once, so it gets a single result.
            List<int> validDeviceI3Ds = deviceI3Ds.Where(x => x > 0)
                .ToList();

            IList<AssetManagementDevice> queryResult = await Session.GetGenericDAO<AssetManagementDevice>()
                .GetList(x => validDeviceI3Ds.Contains(x.I3D));

            List<AssetManagementDevice> devices = queryResult.ToList();

            List<Result<int>> results = new List<Result<int>>();
            // The raw session is kept for the explicit flush and evict at the end of each
            // iteration.
            var nhSession = Session.GetSession();
            // Read before any delete runs, so user, its User and Employee must all be set or the
            // call fails before touching data.
            var userI3D = user.User.Employee.I3D;


            // Windows update data is cleared once for the whole batch; this is why each per-device
            // call below passes true, which skips its own DeleteDeviceAndChildsFromDatabase step.
            await CleanWindowsUpdateDataForDevicesAsync(
                devices.Select(d => d.I3D)
                    .ToList());

            foreach (AssetManagementDevice device in devices)
            {
                // Captured before the delete so the result and the feed message use the values the
                // device had.
                var deviceI3D = device.I3D;
                var deviceShortName = device.ShortName;
                // A device without a customer gets a feed entry targeted at customer 0.
                var deviceCustomerI3D = device.CustomerI3D ?? 0;

                // true means the skipWindowsUpdates branch is taken, relying on the batch cleanup
                // above.
                var result =
                    await DeleteAssetManagementDevice(device, user, true);
                results.Add(
                    Result<int>.FromResult(
                        deviceI3D,
                        result
                    )
                );

                // A failure to write the feed entry is swallowed, so the device still counts as
                // deleted and the loop moves on.
                try
                {
                    await new MonActivityFeedBL(Session).SaveOrUpdateFeeds(new List<MonActivityFeed>()
                    {
                        new MonActivityFeed()
                        {
                            // The entry is an information-level delete event on the customer's
                            // feed, e.g. "PC-01 was deleted" for a device with short name PC-01.
                            ActivityKind = TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
                                .MonActivityKind.Delete,
                            Message = $"{deviceShortName} was deleted",
                            ActivityLevel = TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
                                .MonActivityLevel.Information,
                            CreatedAt = DateTime.Now,
                            SourceKind = TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
                                .MonSourceKind.Bradefen,
                            TargetType = BradefenObjectKindNumeric.ActivityFeedCustomer,
                            TargetI3D = deviceCustomerI3D,
                            UserI3D = userI3D
                        }
                    });
                }
                catch (Exception e)
                {
                    // ignore
                }

                // Flushing writes this device's pending deletes before the next device starts;
                // evicting then drops the deleted entity from the session's first-level cache so
                // it does not build up over a long list.
                await nhSession.FlushAsync();
                nhSession.Evict(device);
            }

            return Result<List<Result<int>>>.AsSuccess(results);
        }

        /// <summary>
        /// Single-device entry point; passing false makes DeleteDeviceAndChildsFromDatabase run for
        /// this device.
        /// </summary>
        public Task<Result> DeleteAssetManagementDevice(AssetManagementDevice device, LoggedInUser user)
        {
            return DeleteAssetManagementDevice(device, user, false);
        }

        /// <summary>
        /// Order matters: child records first, then the device row, then its assignments, then the
        /// external notification. It returns success whenever it reaches the end; of the child
        /// deletes only the local-group result is inspected, and only to log it.
        /// </summary>
        private async Task<Result> DeleteAssetManagementDevice(AssetManagementDevice device, LoggedInUser user,
            bool skipWindowsUpdates)
        {
            // The reattached instance replaces the parameter, so every later call works on the
            // entity bound to the current Session.
            device = await Session.GetGenericDAO<AssetManagementDevice>()
                .ReAttach(device);

            // Each of these removes one kind of child record by device I3D, and all of them run
            // before the device row itself is deleted further down.
            await new AssetManagementDeviceDependencyBL(Session).DeleteAssetManagementDeviceDependencyFromDevice(
                device.I3D);
            await new AssetManagementApplicationBL(Session).DeleteAssetManagementApplicationsFromDevice(
                device.I3D);
            await new AssetManagementComputerSystemBL(Session).DeleteAssetManagementComputerSystemsFromDevice(
                device.I3D);
            await new AssetManagementFolderForShareBL(Session).DeleteAssetManagementFoldersForShareFromDevice(
                device.I3D);
            await new AssetManagementLogicalDeviceHistoryBL(Session)
                .DeleteAssetManagementLogicalDeviceHistoryFromDevice(device.I3D);
            await new AssetManagementLogicalDeviceBL(Session).DeleteAssetManagementLogicalDevicesFromDevice(
                device.I3D);
            await new AssetManagementMappedDriveBL(Session).DeleteAssetManagementMappedDrivesFromDevice(
                device.I3D);
            await new AssetManagementMediaAccessDeviceBL(Session)
                .DeleteAssetManagementMediaAccessDevicesFromDevice(device.I3D);
            await new AssetManagementMemoryBL(Session).DeleteAssetManagementMemoriesFromDevice(device.I3D);
            await new AssetManagementMotherboardBL(Session).DeleteAssetManagementMotherboardFromDevice(
                device.I3D);
            await new AssetManagementNetworkAdapterBL(Session)
                .DeleteAssetManagementNetworkAdaptersFromDevice(device.I3D);
            await new AssetManagementOSBL(Session).DeleteAssetManagementOSFromDevice(device.I3D);
            await new AssetManagementOSFeatureBL(Session).DeleteAssetManagementOSFeaturesFromDevice(
                device.I3D);
            await new AssetManagementPatchBL(Session).DeleteAssetManagementPatchesFromDevice(device.I3D);
            await new AssetManagementPhysicalDriveBL(Session)
                .DeleteAssetManagementPhysicalDrivesFromDevice(device.I3D);
            await new AssetManagementPortBL(Session).DeleteAssetManagementPortsFromDevice(device.I3D);
            await new AssetManagementPrinterBL(Session).DeleteAssetManagementPrintersFromDevice(device.I3D);
            await new AssetManagementProcessorBL(Session).DeleteAsseManagementProcessorFromDevice(device.I3D);
            await new AssetManagementRAIDControllerBL(Session)
                .DeleteAssetManagementRAIDControllersFromDevice(device.I3D);
            await new Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementServiceWebServiceBL(Session).DeleteAssetManagementServicesFromDevice(device.I3D);
            await new AssetManagementSoCustomerBL(Session).DeleteAssetManagementSoCustomerFromDevice(
                device.I3D);
            await new AssetManagementUSBDeviceBL(Session).DeleteAssetManagementUSBDevicesFromDevice(
                device.I3D);
            await new AssetManagementVideoControllerBL(Session)
                .DeleteAssetManagementVideoControllersFromDevice(device.I3D);
            await new AssetManagementDriverBL(Session).DeleteAssetManagementDriverFromDevice(device.I3D);

            await new AssetManagementVendorWarrantyCheckBL(Session).DeleteAssetManagementVendorWarrantyCheckByDeviceId(device.I3D);

            await new AssetManagementServiceConnectorLogBL(Session).DeleteAssetManagementServiceConnectorLogByDeviceId(device.I3D);

            await new AssetManagementMonitorBL(Session).DeleteAssetManagementMonitorByFilter(0, device.I3D, 0);

            await new Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler.PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL(Session)
                .DeletePatchManagementDeployableJobInstallationHistoryFromDbByDeviceI3D(device.I3D);

            // Filter-based deletes are scoped to this device by a single-element I3D list.
            await new AssetManagementDalrotiaLicenseInformationBL(Session)
                .DeleteDalrotiaDeviceInformation(new AssetManagementDalrotiaDeviceInformationFilter()
                {
                    DeviceI3Ds = new List<int>() { device.I3D },
                });

            await new Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus.AssetManagementAntivirusProductWebServiceBL(Session).DeleteAssetManagementAntivirusProducts(
                new AssetManagementAntivirusProductFilter()
                {
                    DeviceI3Ds = new List<int>() { device.I3D },
                });

            await new Bradefen.BusinessLogic.WebServices.DocuBoard.Misc.AssetManagementBatteryInfoWebServiceBL(Session).DeleteAssetManagementBatteryInfos(
                new AssetManagementBatteryInfoFilter()
                {
                    DeviceI3Ds = new List<int>() { device.I3D },
                });

            await new AssetManagementFirewallStatusBL(Session).DeleteAssetManagementFirewallStatus(
                new AssetManagementFirewallStatusFilter()
                {
                    DeviceI3Ds = new List<int>() { device.I3D },
                });

            await new AssetManagementDeviceEventLogTypeBL(Session)
                .DeleteAssetManagementDeviceEventLogTypeByFilter(new AssetManagementDeviceEventLogTypeFilter()
                {
                    DeviceI3D = device.I3D
                });

            await new AssetManagementEventlogBL(Session).DeleteEventlogs(new AssetManagementEventlogFilter()
            {
                DeviceI3D = new List<int>() { device.I3D }
            });

            // This is the only child result that is checked; an error is logged and the delete
            // carries on.
            var deleteLocalGroupResult = await new Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory.AssetManagementLocalGroupWebServiceBL(Session).DeleteLocalGroupsByFilter(
                new AssetManagementLocalGroupFilter()
                {
                    DeviceI3Ds = new List<int>() { device.I3D }
                });

            if (deleteLocalGroupResult.Status == ResultStatus.Error)
            {
                _logger.Error(deleteLocalGroupResult.Error, "Delete Device -> Delete Local groups -> " + deleteLocalGroupResult.Message);
            }

            // Login tokens are keyed by device GUID and customer, so they are only removed when
            // the device has both.
            if (device.DeviceGuid != null && device.CustomerI3D != null)
            {
                await new PermanentLoginTokenBL(Session).DeletePermanentLoginTokens(
                    new PermanentLoginTokenFilter()
                    {
                        DeviceGuids = device.DeviceGuid.Value.ObjectToList(),
                        CustomerI3Ds = device.CustomerI3D.Value.ObjectToList(),
                    });
            }

            // Set by the batch path, which has already cleared Windows update data for all its
            // devices.
            if (!skipWindowsUpdates)
            {
                await DeleteDeviceAndChildsFromDatabase(device.I3D);
            }
            await new GDataBL(Session).DeleteAntivirusDeviceInformation(device.I3D);
            // The device row is deleted only after all child records above are gone.
            await Session.GetGenericDAO<AssetManagementDevice>().Delete(device, true);

            // The returned Result is not checked here; DeleteAssignements catches its own
            // exceptions, so a failure there does not stop the notification below.
            await DeleteAssignements(device.I3D, user);

            var woasiSettingsBL = new Bradefen.BusinessLogic.WebServices.Woasi.WoasiSettingsWebServiceBL(Session);
            // The notification is sent only when settings exist and are marked active.
            var woasiSetting = await woasiSettingsBL.GetWoasiSettings();
            if (woasiSetting != null && woasiSetting.IsActive)
            {
                // The empty catch means any error while building or sending the request is dropped
                // and the method still returns success.
                try
                {
                    var deviceRequest = new WoasiRestRequest()
                    {
                        DeviceId = device.I3D
                    };
                    // TrimEnd keeps the path single-slashed: a Url ending in '/' gives
                    // ".../device" rather than "...//device".
                    var request = (HttpWebRequest)WebRequest.Create(woasiSetting.Url.TrimEnd('/') + "/device");
                    request.Method = "DELETE";
                    request.ContentType = "application/json";
                    request.Accept = "application/json";
                    request.UserAgent = $"Zenvirix/{new VersionBL(Session).GetWebserviceVersion()}";
                    // The stored token is sent unchanged as the Authorization header.
                    request.Headers.Add("Authorization", woasiSetting.Token);
                    // The JSON body carries only the device I3D and is written synchronously
                    // before the response is read in the background task.
                    using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        streamWriter.Write(JsonConvert.SerializeObject(deviceRequest));
                        streamWriter.Flush();
                    }
                    // The response is awaited on a background task so the delete returns without
                    // waiting on the update service; the loop repeats the request every five
                    // minutes until it answers with a success status.
                    Task.Run(async () =>
                    {
                        while (true)
                        {
                            using (var resultResponse = (HttpWebResponse)request.GetResponse())
                            {
                                // Any status from 200 to 299 counts as success and ends the loop.
                                if ((int)resultResponse.StatusCode >= 200 && (int)resultResponse.StatusCode < 300)
                                {
                                    break;
                                }
                            }
                            await Task.Delay(TimeSpan.FromMinutes(5));
                        }
                    });
                }
                catch { }
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Removes the device from processes, partners, org units, ratings, security issues and
        /// folder information, then deletes its monitoring checks and check assignments. The first
        /// exception stops the remaining steps and comes back as an error result instead of being
        /// thrown.
        /// </summary>
        private async Task<Result<bool>> DeleteAssignements(int deviceI3D, LoggedInUser user)
        {
            try
            {
                // Process -> Device mapping
                await new AssetManagementProcessBL(Session).DeleteItemFromProcess(deviceI3D,
                    BradefenObjectKindNumeric.AssetManagementDeviceClass);

                // Partner -> Device mapping
                await new AssetManagementPartnerBL(Session).DeleteItemFromPartner(deviceI3D,
                    BradefenObjectKindNumeric.AssetManagementDeviceClass);

                // Org Unit Devices
                await new AssetManagementOrgUnitBL(Session).DeleteDeviceFromOrgUnit(deviceI3D,
                    BradefenObjectKindNumeric.AssetManagementDeviceClass);

                // Deviec Rating
                await new AssetManagementDeviceRatingBL(Session).DeleteDeviceFromRating(deviceI3D,
                    BradefenObjectKindNumeric.AssetManagementDeviceClass);

                // Security Issues
                await new AssetManagementSecurityIssueBL(Session).DeleteDeviceFromIssues(deviceI3D);

                // Asset Management Folder Info
                await new AssetManagementFolderInformationBL(Session)
                    .DeleteAssetManagementFolderInformationByFilter(
                        new AssetManagementFolderInformationFilter()
                        {
                            DeviceI3D = deviceI3D
                        });

                // Monitoring Checks

                var monCheckAssBl = new Bradefen.BusinessLogic.WebServices.RMMMonitoring.MonCheckAssignmentWebServiceBL(Session);
                var monCheckBl = new MonCheckBL(Session);

                // Assignments are read first so the ids of the checks they point to are known
                // before the assignment rows are deleted.
                var devIdAssignments = await monCheckAssBl.GetMonCheckToDeviceAssignments(
                    new MonCheckToDeviceAssignmentFilter()
                    {
                        DeviceI3Ds = deviceI3D.ObjectToList()
                    });

                // An error result is turned into an exception, which the catch below converts into
                // the returned error.
                devIdAssignments.ThrowIfError();

                var monCheckIds = devIdAssignments.Data.Select(x => x.MonCheckI3D).ToList();

                // Checks are deleted only when the device had any; the filter also limits the
                // delete to checks with IsTemplate set to false.
                if (monCheckIds.EmptyIfNull().Any())
                {
                    await monCheckBl.DeleteChecksByFilter(new MonCheckFilter()
                    {
                        I3Ds = monCheckIds,
                        IsTemplate = false,
                    }, user);
                }

                // The device's check assignment rows go after the checks themselves, followed by
                // its bundle assignments.
                await monCheckAssBl.DeleteMonCheckToDeviceAssignments(
                    new MonCheckToDeviceAssignmentFilter()
                    {
                        DeviceI3Ds = deviceI3D.ObjectToList()
                    }, user);

                await new MonCheckBundleBL(Session).DeleteCheckBundleToDeviceAssignments(
                    new Bradefen.Interfaces.RMMMonitoring.Bundle.MonCheckBundleToDeviceAssignmentFilter()
                    {
                        DeviceI3Ds = deviceI3D.ObjectToList()
                    });
            }
            catch (Exception e)
            {
                return Result<bool>.FromException(e);
            }

            return Result<bool>.AsSuccess(true);
        }

        /// <summary>
        /// Returns those given GUIDs that belong to at least one device; null or empty input
        /// returns an empty list without querying.
        /// </summary>
        public async Task<Result<List<Guid>>> GetExistingGuids(List<Guid> guidsToCheck)
        {
            if (guidsToCheck == null || guidsToCheck.Count == 0)
            {
                return Result<List<Guid>>.AsSuccess(new List<Guid>());
            }

            // We need to store this in a temporary variable, otherwise the linq query will fail
            List<Guid?> tempList = guidsToCheck.Cast<Guid?>()
                .ToList();

            // One entry per matching device, so a GUID used by two devices appears twice in the
            // result.
            List<Guid?> existingGuids = await Session.GetGenericDAO<AssetManagementDevice>()
                .Query()
                .Where(x => tempList.Contains(x.DeviceGuid))
                .Select(x => x.DeviceGuid)
                .ToListAsync();

            // Null device GUIDs are dropped before converting back to non-nullable Guid.
            var list = existingGuids.Where(x => x != null)
                .Cast<Guid>()
                .ToList();

            return Result<List<Guid>>.AsSuccess(list);
        }

        /// <summary>
        /// Looks up by GUID when one is given, otherwise by DeviceId; Guid.Empty counts as no GUID.
        /// customerI3D 0 matches any customer, e.g. (7, Guid.Empty, 0) finds a device with DeviceId
        /// 7 under any customer.
        /// </summary>
        public async Task<Result<AssetManagementDevice>> GetDeviceByIdentifier(int deviceID, Guid? deviceGuid,
            int customerI3D)
        {
            if (deviceGuid != null && deviceGuid == Guid.Empty)
            {
                deviceGuid = null;
            }

            if (deviceGuid == null)
            {
                _logger.Info("No device guid was passed");
            }

            try
            {
                // The customer condition is shared by both lookups and combined with the GUID or
                // DeviceId condition through And.
                Expression<Func<AssetManagementDevice, bool>> predicateGlobal =
                    x => x.CustomerI3D == customerI3D || customerI3D == 0;

                if (deviceGuid != null)
                {
                    return await Session.GetGenericDAO<AssetManagementDevice>()
                        .GetEntity(predicateGlobal.And(x => x.DeviceGuid == deviceGuid));
                }

                return await Session.GetGenericDAO<AssetManagementDevice>()
                    .GetEntity(predicateGlobal.And(x => x.DeviceId == deviceID));
            }
            catch (Exception e)
            {
                // Errors from the query come back as an error result rather than being thrown.
                return Result<AssetManagementDevice>.FromException(e);
            }
        }

        public async Task<AssetManagementDevice> GetAssetManagementDeviceById(int id)
        {
            AssetManagementDevice device = await Session.GetGenericDAO<AssetManagementDevice>()
                .GetById(id);

            return device;
        }

        /// <summary>
        /// Same GUID-or-DeviceId choice as GetDeviceByIdentifier, but the customer is always
        /// compared, so 0 matches only devices whose CustomerI3D is 0, and the entity is returned
        /// without a Result wrapper.
        /// </summary>
        public async Task<AssetManagementDevice> GetAssetManagementDeviceByCustomerDeviceId(int deviceId,
            Guid? deviceGuid, int customerId)
        {
            if (deviceGuid != null && deviceGuid == Guid.Empty)
            {
                deviceGuid = null;
            }

            if (deviceGuid != null)
            {
                var deviceGuidEntity = await Session.GetGenericDAO<AssetManagementDevice>()
                    .GetEntity(f => deviceGuid == f.DeviceGuid && f.CustomerI3D == customerId);

                return deviceGuidEntity;
            }

            var device = await Session.GetGenericDAO<AssetManagementDevice>()
                .GetEntity(f => f.DeviceId == deviceId && f.CustomerI3D == customerId);

            return device;
        }

        /// <summary>
        /// Each filter is optional: a null crawler flag, or a customerId or deviceI3D of 0 or less,
        /// leaves that condition out. For example (true, 0, 0) returns every device with the
        /// crawler installed.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllSystemCrawlerAssetManagementDevicesByIdCustomerId(
            bool? isSystemCrawlerInstalled, int customerId = 0, int deviceI3D = 0)
        {
            IList<AssetManagementDevice> systemCrawlerDevices = new List<AssetManagementDevice>();

            var devices = await Session.GetGenericDAO<AssetManagementDevice>()
                .GetList(f => (isSystemCrawlerInstalled == null || f.IsSystemCralwerInstalled == isSystemCrawlerInstalled) &&
                              (deviceI3D <= 0 || f.I3D == deviceI3D) && (customerId <= 0 || f.CustomerI3D == customerId));

            // The empty list created above is replaced by the query result.
            systemCrawlerDevices = devices;

            return systemCrawlerDevices;
        }
    }
}
