/*
 * Applies one inventory commit for a monitored device to the asset-management store, one category
 * after another. ProcessCommit is the single entry point. It drops repeated commits through a
 * process-wide key cache, wipes the device's stored inventory when the commit is marked initial,
 * passes each category's added/removed lists to its own Process...Commit method, and applies the
 * full snapshot arrays last. Most category methods do the same four things: batch-delete removals
 * that carry an I3D, match other removals by a per-device natural key, upsert additions (by I3D,
 * then natural key, else a new entity), and flush the session once. Customer-scoped categories
 * look up the device's customer first and skip themselves when there is none. All steps run one
 * after another on the single DAOSession given to the constructor, so later steps can query rows
 * that earlier steps flushed.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.Monitoring.Azure;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.Monitoring.Firewall;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.MemoryArray;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Commit;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.Misc;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using Bradefen.Interfaces.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;
using NHibernate.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for processing inventory commits from the watchdog service.
    /// </summary>
    public class InventoryCommitWebServiceBL : BaseBL
    {
        /// <summary>
        /// Shared by all instances. Per-category counts go out at Debug level; skipped categories
        /// and a failed actor lookup go out as warnings, and the start, end and duplicate skip of a
        /// commit as Info.
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        // Cache for tracking recently processed commits
        private static readonly ConcurrentDictionary<string, DateTime> _recentlyProcessedCommits = new();

        /// <summary>
        /// Creates a business logic instance for inventory commit processing.
        /// </summary>
        /// <param name="session">The session the business logic runs within.</param>
        public InventoryCommitWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Processes an inventory commit from the watchdog service.
        /// </summary>
        /// <param name="commit">The commit data.</param>
        /// <param name="deviceI3D">The device's unique identifier.</param>
        public async Task ProcessCommit(InventoryCommitDTO commit, int deviceI3D)
        {
            // Runs the whole pipeline for one commit, and the order matters. Deduplication comes
            // first, then the optional full wipe, then the category diffs, then the snapshots.
            // Snapshot steps such as the adapter-configuration step look up rows that the diff
            // steps have just saved and flushed. A null commit is logged and returns before any
            // cache entry exists, so it cannot block a later real commit.
            if (commit == null)
            {
                Logger.Warn("Received null commit");
                return;
            }

            // 0. Deduplication check - prevent processing same commit multiple times
            var commitKey = $"{commit.CommitId}_{deviceI3D}";
            // TryAdd is an atomic claim: when two calls race with the same key, only one succeeds.
            // The second is skipped even while the first is still running. The key joins CommitId
            // and device, so commit "abc" for device 17 becomes "abc_17", and the same commit id
            // sent by two devices is processed for both. The stored value is the UTC time
            // processing started, which is what the hourly cleanup compares against.
            if (!_recentlyProcessedCommits.TryAdd(commitKey, DateTime.UtcNow))
            {
                // A duplicate is logged at Info and returns normally, so the caller cannot tell it
                // from a run that did the work.
                Logger.Info("Commit {CommitId} for device {DeviceI3D} was already processed - skipping", 
                    commit.CommitId, deviceI3D);
                return;
            }

            // Cleanup old cache entries (keep last hour)
            CleanupOldCacheEntries();

            // The try begins only after this call has claimed its key. The catch below therefore
            // removes only a key this call added, never one owned by a concurrent duplicate, which
            // returned earlier without entering the try. Cleanup of old keys runs just before the
            // try, and only for calls that won the claim.
            try
            {

            // IsInitialCommit decides whether everything stored for the device is wiped before the
            // category lists below are applied.
            Logger.Info("Processing inventory commit {CommitId} for device {DeviceI3D}, IsInitialCommit: {IsInitialCommit}", 
                commit.CommitId, deviceI3D, commit.IsInitialCommit);

            // For initial commits, delete all existing inventory data first
            if (commit.IsInitialCommit)
            {
                // On an initial commit, every category handled by DeleteAllInventoryForDevice is
                // cleared first. The upsert lookups in the diff steps then usually find nothing,
                // and the added lists are inserted as new rows.
                await this.DeleteAllInventoryForDevice(deviceI3D);
            }

            // Resolve the AppUser that should be used as actor for the inventory processing.
            var inventoryAppUser = await ResolveInventoryAppUser();

            // Process each inventory category
            await ProcessSoftwareCommit(commit.SoftwareCommit, deviceI3D);
            // Each category method returns at once when its sub-commit is null or its HasChanges
            // is false, so a commit that fills only a few categories does no work for the rest.
            await ProcessServicesCommit(commit.ServicesCommit, deviceI3D);
            // Firewall, battery, antivirus, network discovery and port additions go to the
            // services as whole lists through SaveOrUpdate-style calls. Most other categories are
            // upserted item by item here.
            await ProcessFirewallStatusCommit(commit.FirewallStatusCommit, deviceI3D);
            // Battery processing uses a web-service BL from the DocuBoard namespace, written out
            // in full in that method.
            await ProcessBatteriesCommit(commit.BatteriesCommit, deviceI3D);

            // Network adapters are saved and flushed here, well before
            // ProcessNetworkAdapterConfigurationsSnapshot at the end. That last step finds each
            // configuration's parent by querying the adapter rows of this device, so adapters
            // added in this same commit must already be flushed by then.
            await ProcessNetworkAdaptersCommit(commit.NetworkAdaptersCommit, deviceI3D);
            await ProcessPrintersCommit(commit.PrintersCommit, deviceI3D);
            // Logical devices, printers and most hardware categories after them set DeviceI3D on
            // both the DTO and the mapped entity before saving.
            await ProcessLogicalDevicesCommit(commit.LogicalDevicesCommit, deviceI3D);

            // Memory goes through the snapshot method, not a diff method. It replaces all modules
            // when the commit carries a non-empty Memory list, and only otherwise falls back to
            // MemoryCommit.
            await ProcessMemorySnapshot(commit, deviceI3D);
            await ProcessMotherboardsCommit(commit.MotherboardsCommit, deviceI3D);
            // Processors are matched by ProcessorId when no stored I3D is given.
            await ProcessProcessorsCommit(commit.ProcessorsCommit, deviceI3D);

            // Process NAble-specific commits
            await ProcessUSBDevicesCommit(commit.USBDevicesCommit, deviceI3D);
            // Video controllers use DeviceID as their natural key, RAID controllers use
            // ControllerID, OS features use Name plus FeatureID, and patches use Title.
            await ProcessVideoControllersCommit(commit.VideoControllersCommit, deviceI3D);
            await ProcessRAIDControllersCommit(commit.RAIDControllersCommit, deviceI3D);
            await ProcessOSFeaturesCommit(commit.OSFeaturesCommit, deviceI3D);
            await ProcessPatchesCommit(commit.PatchesCommit, deviceI3D);
            // Antivirus removals work only by I3D. Entries without one have no name-based path.
            await ProcessAntivirusProductsCommit(commit.AntivirusProductsCommit, deviceI3D);
            // Memory arrays are the only category called without the device id. Their arrays are
            // saved exactly as received.
            await ProcessMemoryArraysCommit(commit.MemoryArraysCommit);
            await ProcessMonitorsCommit(commit.MonitorsCommit, deviceI3D);
            // SQL Server, Active Directory, backup jobs, network discovery, SNMP and Azure users
            // each look up the device's customer first. Each skips its whole category, removals
            // included, with a warning when the device has no customer.
            await ProcessSqlServerCommit(commit.SqlServerCommit, deviceI3D);
            // Only the Active Directory step receives the resolved AppUser. It may be null when
            // the setting is empty or the lookup failed.
            await ProcessActiveDirectoryCommit(commit.ActiveDirectoryCommit, deviceI3D, inventoryAppUser);
            await ProcessBackupJobCommit(commit.BackupJobCommit, deviceI3D);
            await ProcessNetworkDiscoveryCommit(commit.NetworkDiscoveryCommit, deviceI3D);
            await ProcessSnmpCommit(commit.SnmpCommit, deviceI3D);
            await ProcessAzureUserCommit(commit.AzureUserCommit, deviceI3D);

            // Process snapshot arrays (devices, OS, drivers, physical drives, mapped drives, ports, network adapter configurations)
            await ProcessDeviceSnapshot(commit, deviceI3D);
            // The snapshot steps run after all diffs. Each is a no-op when its list is null or
            // empty, so a missing array never clears stored data.
            await ProcessOSSnapshot(commit, deviceI3D);
            // Drivers are handed over as a whole list to the service's change-detecting save
            // instead of being updated one by one.
            await ProcessDriversSnapshot(commit, deviceI3D);
            await ProcessPhysicalDrivesSnapshot(commit, deviceI3D);
            await ProcessMappedDrivesSnapshot(commit, deviceI3D);
            // Ports, like drivers, go to the service in one call.
            await ProcessPortsSnapshot(commit, deviceI3D);
            await ProcessNetworkAdapterConfigurationsSnapshot(commit, deviceI3D);

            // Reached only when every step finished without an exception. The key stays cached, so
            // repeats of this commit are skipped until a later cleanup finds the entry older than
            // one hour.
            Logger.Info("Successfully processed commit {CommitId}", commit.CommitId);
            }
            catch
            {
                // Releasing the key lets the sender retry the same commit; otherwise the retry
                // would count as a duplicate until the hourly cleanup ran. This catch does not
                // undo steps that flushed before the exception, so a retry applies them again
                // through the same lookups.
                _recentlyProcessedCommits.TryRemove(commitKey, out _);
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure after the key has been released.
                throw;
            }
        }

        /// <summary>
        /// Cleanup cache entries older than 1 hour.
        /// </summary>
        private static void CleanupOldCacheEntries()
        {
            // The cutoff is one hour before now, in UTC to match the stored stamps. An entry
            // claimed 61 minutes ago is older than the cutoff and is removed; one claimed 59
            // minutes ago stays.
            var cutoff = DateTime.UtcNow.AddHours(-1);
            // A ConcurrentDictionary may be enumerated while other threads add or remove entries
            // without throwing. The loop may miss concurrent changes, which does no harm because a
            // missed old entry is found on a later call.
            foreach (var kvp in _recentlyProcessedCommits)
            {
                if (kvp.Value < cutoff)
                {
                    // TryRemove on a key another thread already removed simply returns false.
                    // Cleanup runs only when a non-duplicate commit arrives, so on a quiet server
                    // old keys stay until the next commit.
                    _recentlyProcessedCommits.TryRemove(kvp.Key, out _);
                }
            }
        }

        /// <summary>
        /// Resolves the AppUser configured as "RMM Default AppUser".
        /// Returns null if the setting is empty or the referenced AppUser cannot be loaded.
        /// </summary>
        private async Task<AppUser> ResolveInventoryAppUser()
        {
            // Any exception from the settings read or the user lookup is caught and turned into
            // null. A broken setting therefore never aborts the inventory commit; the Active
            // Directory step then runs with a null actor.
            try
            {
                // Only the single RMM default user setting is requested, and GetInt reads the same
                // id back out of the returned collection.
                SettingsCollection settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.RmmDefaultAppUserI3D);
                int? rmmDefaultAppUserI3D = settings.GetInt(ApplicationSettingID.RmmDefaultAppUserI3D);
                // A setting without a value returns null before any user query is made.
                if (!rmmDefaultAppUserI3D.HasValue)
                {
                    return null;
                }

                // The configured id is matched against AppUser.I3D, and the result of GetAppUser
                // is returned as is.
                AppUser appUser = await new AppUserBL(Session).GetAppUser(x => x.I3D == rmmDefaultAppUserI3D.Value);
                return appUser;
            }
            catch (Exception ex)
            {
                // Logged as a warning with the exception attached, not rethrown.
                Logger.Warn(ex, "Failed to resolve RMM default AppUser for inventory commit; falling back to anonymous actor");
                return null;
            }
        }

        /// <summary>
        /// Deletes all existing inventory data for a device (used for initial commits).
        /// </summary>
        /// <param name="deviceI3D">The device's unique identifier.</param>
        private async Task DeleteAllInventoryForDevice(int deviceI3D)
        {
            // Clears every per-device category this class writes on the diff and snapshot paths.
            // Each call is scoped to this device through a one-element DeviceI3Ds list, a single
            // DeviceI3D filter field, or the bare id, depending on what that service's delete
            // method accepts.
            Logger.Info("Deleting all existing inventory data for device {DeviceI3D} (initial commit)", deviceI3D);

            // This one list instance is passed to each filter that takes a list of devices.
            var deviceI3DList = new List<int> { deviceI3D };

            // Delete StandardAssetMgmt entities (software, services, firewalls, batteries)
            await new AssetManagementApplicationWebServiceBL(this.Session).DeleteAllApplicationsFromDevice(deviceI3D);
            // Services are deleted through a device-id method, while the Dalrotia configurations,
            // antivirus products, firewall statuses and batteries that follow use filters.
            await new AssetManagementServiceWebServiceBL(this.Session).DeleteAssetManagementServicesFromDevice(deviceI3D);
            await new AssetManagementDalrotiaConfigurationWebServiceBL(this.Session).DeleteDalrotiaConfigurations(new DalrotiaConfigurationFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementAntivirusProductWebServiceBL(this.Session).DeleteAssetManagementAntivirusProducts(new global::Bradefen.Interfaces.DocuBoard.AntiVirus.AssetManagementAntivirusProductFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementFirewallStatusWebServiceBL(this.Session).DeleteAssetManagementFirewallStatus(new global::Bradefen.Interfaces.Monitoring.Firewall.AssetManagementFirewallStatusFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementBatteryInfoWebServiceBL(this.Session).DeleteAssetManagementBatteryInfos(new global::Bradefen.Interfaces.DocuBoard.Misc.AssetManagementBatteryInfoFilter
            {
                DeviceI3Ds = deviceI3DList
            });

            // Logical device history for the device is removed before the logical devices
            // themselves in the block below.
            await new AssetManagementLogicalDeviceHistoryBL(Session).DeleteAssetManagementLogicalDeviceHistoryFromDevice(deviceI3D);

            // Delete NAble entities (network adapters, printers, logical devices, memory, motherboards, processors)
            await new AssetManagementLogicalDeviceWebServiceBL(this.Session).DeleteAssetManagementLogicalDevicesByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementLogicalDeviceFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementMotherboardWebServiceBL(this.Session).DeleteAssetManagementMotherboardByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMotherboardFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementMemoryWebServiceBL(this.Session).DeleteAssetManagementMemoryByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMemoryFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementPrinterWebServiceBL(this.Session).DeleteAssetManagementPrintersByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementPrinterFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementProcessorWebServiceBL(this.Session).DeleteAssetManagementProcessorByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementProcessorFilter
            {
                DeviceI3Ds = deviceI3DList
            });

            // Delete NetworkAdapterConfigurations BEFORE NetworkAdapters to avoid FK constraint violation
            var adapterI3Ds = await Session.GetGenericDAO<global::Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementNetworkAdapter>().Query()
                .Where(a => a.DeviceI3D == deviceI3D)
                .Select(a => a.I3D)
                .ToListAsync();

            // The adapter ids are read while the adapters still exist, which is why this query
            // comes before the adapter delete. A device with no adapters skips the configuration
            // delete, so an empty NetworkAdapterI3Ds list is never sent.
            if (adapterI3Ds.Count > 0)
            {
                await new AssetManagementNetworkAdapterWebServiceBL(this.Session).DeleteAssetManagementNetworkAdapterConfiguration(new global::Bradefen.Interfaces.DocuBoard.Misc.AssetManagementNetworkAdapterConfigurationFilter
                {
                    NetworkAdapterI3Ds = adapterI3Ds
                });
            }

            // The adapters go only after the configurations that reference them are gone.
            await new AssetManagementNetworkAdapterWebServiceBL(this.Session).DeleteAssetManagementNetworkAdapterByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementNetworkAdapterFilter
            {
                DeviceI3Ds = deviceI3DList
            });

            // Delete snapshot-only entities
            await new AssetManagementPatchWebServiceBL(this.Session).DeleteAssetManagementPatchByDeviceById(deviceI3D);
            // Patches are cleared by a device-id method. Drivers, physical drives, mapped drives
            // and ports use filter types from different namespaces.
            await new AssetManagementDriverWebServiceBL(this.Session).DeleteAssetManagementDriversByFilter(new TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementDriverFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementPhysicalDriveWebServiceBL(this.Session).DeleteAssetManagementPhysicalDriveByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementPhysicalDriveFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementMappedDriveWebServiceBL(this.Session).DeleteAssetManagementMappedDrivesByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMappedDriveFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementPortWebServiceBL(this.Session).DeleteAssetManagementPortsByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementPortFilter
            {
                DeviceI3Ds = deviceI3DList
            });

            // Delete snapshot-only NAble entities
            await new AssetManagementRAIDControllerWebServiceBL(this.Session).DeleteAssetManagementRAIDControllerByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementRAIDControllerFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementUSBDeviceWebServiceBL(this.Session).DeleteAssetManagementUSBDevicesByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementUSBDeviceFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            await new AssetManagementVideoControllerWebServiceBL(this.Session).DeleteAssetManagementVideoControllersByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementVideoControllerFilter
            {
                DeviceI3Ds = deviceI3DList
            });
            // OS features and monitors use filter types with a single DeviceI3D field instead of a
            // list.
            await new AssetManagementOSFeatureWebServiceBL(this.Session).DeleteAssetManagementOSFeatureByFilter(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementOSFeatureFilter
            {
                DeviceI3D = deviceI3D
            });
            // No delete here targets memory arrays, the device row, operating systems, SQL
            // Servers, AD objects, backup jobs, network discovery objects, SNMP details or Azure
            // users. Those are changed only through their own lists and snapshots.
            await new AssetManagementMonitorWebServiceBL(this.Session).DeleteAssetManagementMonitorByFilterNew(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementMonitorFilter
            {
                DeviceI3D = deviceI3D
            });
        }

        /// <summary>
        /// Processes software commits.
        /// </summary>
        private async Task ProcessSoftwareCommit(SoftwareCommitDTO commit, int deviceI3D)
        {
            // A missing or unchanged software commit does nothing, not even a flush.
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing software commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedSoftware?.Count ?? 0, commit.RemovedSoftware?.Count ?? 0);

            // Two services are used: the web-service BL for batch deletes and the DTO-based
            // delete, and the plain BL for lookups and saves.
            var applicationWebServiceBL = new AssetManagementApplicationWebServiceBL(this.Session);
            var applicationBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementApplicationBL(this.Session);

            // Process removed packages
            if (commit.RemovedSoftware != null && commit.RemovedSoftware.Count > 0)
            {
                // First, try to delete by I3D (for packages with proper identifiers)
                var removedI3Ds = commit.RemovedSoftware
                    .Where(a => a.I3D > 0)
                    .Select(a => a.I3D)
                    .ToList();

                // Removed packages that carry a stored I3D go out in one batch delete, and an
                // empty id list is never sent.
                if (removedI3Ds.Count > 0)
                {
                    await applicationWebServiceBL.DeleteAssetManagementApplicationsByFilter(new TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementApplicationFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For packages without I3D but identified by DisplayName, we need to use the device-specific delete
                // which will find them by name+device
                foreach (var app in commit.RemovedSoftware.Where(a => a.I3D <= 0))
                {
                    // Packages without an I3D are passed on one by one whatever their DisplayName.
                    // The DTO gets this device's id first because DeleteApplication looks the row
                    // up per device.
                    app.DeviceI3D = deviceI3D; // Ensure device is set
                    await applicationWebServiceBL.DeleteApplication(app);
                }
            }

            // Process added packages
            if (commit.AddedSoftware != null && commit.AddedSoftware.Count > 0)
            {
                // Each added package is upserted on its own: lookup by I3D, then by DisplayName
                // with this device's id, else a new entity.
                foreach (var app in commit.AddedSoftware)
                {
                    // Always set device
                    app.DeviceI3D = deviceI3D;

                    // Try to find existing entity (by I3D or by DisplayName for Linux/Generic)
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementApplication existingApp = null;
                    
                    // First try by I3D if provided
                    if (app.I3D > 0)
                    {
                        // I3D is cast to int for this lookup. When it returns null, the
                        // DisplayName lookup below is tried next.
                        existingApp = await applicationBL.GetAssetManagementApplicationByI3D((int)app.I3D);
                    }
                    
                    // If not found and has DisplayName (common for Linux/Generic software), try by DisplayName
                    if (existingApp == null && !string.IsNullOrEmpty(app.DisplayName))
                    {
                        // Runs when the I3D lookup was skipped or found nothing. A package with
                        // neither a positive I3D nor a DisplayName always becomes a new entity, so
                        // resending it adds another row.
                        existingApp = await applicationBL.GetApplicationByIdentifier(app.DisplayName, deviceI3D);
                    }

                    // Map DTO to Entity with I3D if found
                    var entityToSave = existingApp != null 
                        ? ObjectMapper.Map<AssetManagementApplicationDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementApplication>(app, existingApp)
                        : ObjectMapper.Map<AssetManagementApplicationDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementApplication>(app);

                    // The two-argument Map writes DTO values onto the loaded entity, so the
                    // existing row is updated. The one-argument form builds a fresh entity that is
                    // inserted. The changes are pushed by the FlushChanges call after the loop.
                    await applicationBL.SaveAssetManagementApplication(entityToSave, false);
                }
            }

            // Software flushes at the end even when the commit held only removals. The other diff
            // methods flush only inside their added block.
            await Session.FlushChanges();
        }

        /// <summary>
        /// Processes services commits.
        /// </summary>
        private async Task ProcessServicesCommit(ServicesCommitDTO commit, int deviceI3D)
        {
            // Same pattern as the software step, with ServiceName as the natural key.
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing services commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedServices?.Count ?? 0, commit.RemovedServices?.Count ?? 0);

            var webServiceBL = new AssetManagementServiceWebServiceBL(this.Session);
            var serviceBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementServiceBL(this.Session);

            // Process removed services
            if (commit.RemovedServices != null && commit.RemovedServices.Count > 0)
            {
                // First, try to delete by I3D (for services with proper identifiers)
                var removedI3Ds = commit.RemovedServices
                    .Where(s => s.I3D > 0)
                    .Select(s => s.I3D)
                    .ToList();

                // Removed services with a stored I3D are deleted together through one filter call.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementServicesByFilter(new TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementServiceFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For services without I3D but identified by ServiceName, delete via device-specific path
                foreach (var service in commit.RemovedServices.Where(s => s.I3D <= 0))
                {
                    // DeleteService receives the DTO with the device id set, whether or not
                    // ServiceName is filled.
                    service.DeviceI3D = deviceI3D; // Ensure device is set
                    await webServiceBL.DeleteService(service);
                }
            }

            // Process added services
            if (commit.AddedServices != null && commit.AddedServices.Count > 0)
            {
                // Each added service gets this device's id before any lookup, because the name
                // lookup and the save both work per device.
                foreach (var service in commit.AddedServices)
                {
                    service.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by ServiceName
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementService existingService = null;

                    // First try by I3D if provided
                    if (service.I3D > 0)
                    {
                        existingService = await serviceBL.GetAssetManagementServiceByI3D(service.I3D);
                    }

                    // If not found and has ServiceName, try by ServiceName
                    if (existingService == null && !string.IsNullOrEmpty(service.ServiceName))
                    {
                        // The ServiceName lookup runs only when the I3D lookup gave nothing. A
                        // service with neither key is inserted as new.
                        existingService = await serviceBL.GetServiceByIdentifier(service.ServiceName, deviceI3D);
                    }

                    var entityToSave = existingService != null
                        ? ObjectMapper.Map<AssetManagementServiceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementService>(service, existingService)
                        : ObjectMapper.Map<AssetManagementServiceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementService>(service);

                    // DeviceI3D is also written onto the entity after mapping, so the saved row
                    // carries this device's id whatever the mapping copied.
                    entityToSave.DeviceI3D = deviceI3D;
                    await serviceBL.SaveAssetManagementService(entityToSave, false);
                }

                // The flush sits inside the added block, so a commit with only removed services
                // triggers no flush in this method.
                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes firewall status commits.
        /// </summary>
        private async Task ProcessFirewallStatusCommit(FirewallStatusCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing firewall status commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedFirewalls?.Count ?? 0, commit.RemovedFirewalls?.Count ?? 0);

            // Deletes and the bulk save go through the web-service BL. The plain BL is used only
            // to list this device's stored firewall profiles for name matching.
            var bl = new AssetManagementFirewallStatusWebServiceBL(this.Session);
            var firewallBL = new Bradefen.BusinessLogic.Monitoring.Firewall.AssetManagementFirewallStatusBL(this.Session);

            // Process removed firewalls
            if (commit.RemovedFirewalls != null && commit.RemovedFirewalls.Count > 0)
            {
                // First, try to delete by I3D (for firewalls with proper identifiers)
                var removedI3Ds = commit.RemovedFirewalls
                    .Where(f => f.I3D > 0)
                    .Select(f => f.I3D)
                    .ToList();

                // Removed firewalls with a stored I3D are deleted in one filter call.
                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementFirewallStatus(new global::Bradefen.Interfaces.Monitoring.Firewall.AssetManagementFirewallStatusFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For firewalls without I3D but identified by ProfileName, delete via device-specific search
                // Find and delete by ProfileName + DeviceI3D
                if (commit.RemovedFirewalls.Any(f => f.I3D <= 0))
                {
                    // Loaded once for the whole removal list, not per item, and only when at least
                    // one removed profile lacks an I3D.
                    var existingFirewalls = await firewallBL.GetAssetManagementFirewallStatus(new global::Bradefen.Interfaces.Monitoring.Firewall.AssetManagementFirewallStatusFilter
                    {
                        DeviceI3Ds = new List<int> { deviceI3D }
                    });

                    foreach (var firewall in commit.RemovedFirewalls.Where(f => f.I3D <= 0))
                    {
                        // A stored profile matches when ProfileName is equal ignoring case. A null
                        // Data gives null, and the item is skipped. When two stored profiles share
                        // a name, only the first is picked.
                        var existingFirewall = existingFirewalls.Data?.FirstOrDefault(e => 
                            string.Equals(e.ProfileName, firewall.ProfileName, StringComparison.OrdinalIgnoreCase));
                        
                        if (existingFirewall != null)
                        {
                            // Each matched profile is deleted on its own through an I3D filter.
                            // The stored list is not reloaded, so two removed entries with the
                            // same profile name both resolve to the same stored row.
                            await bl.DeleteAssetManagementFirewallStatus(new global::Bradefen.Interfaces.Monitoring.Firewall.AssetManagementFirewallStatusFilter
                            {
                                I3Ds = new List<int> { existingFirewall.I3D }
                            });
                        }
                    }
                }
            }

            // Process added firewalls
            if (commit.AddedFirewalls != null && commit.AddedFirewalls.Count > 0)
            {
                foreach (var firewall in commit.AddedFirewalls)
                {
                    // Each added firewall gets the device id before the whole list is passed on.
                    // Whether each one is inserted or updated is decided inside
                    // SaveOrUpdateAssetManagementFirewallStatus.
                    firewall.DeviceI3D = deviceI3D;
                }
                // This method calls no FlushChanges itself.
                await bl.SaveOrUpdateAssetManagementFirewallStatus(commit.AddedFirewalls);
            }
        }

        /// <summary>
        /// Processes battery commits.
        /// </summary>
        private async Task ProcessBatteriesCommit(BatteriesCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing batteries commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedBatteries?.Count ?? 0, commit.RemovedBatteries?.Count ?? 0);

            // The web-service BL handles deletes and the bulk save. The plain battery BL below is
            // used only to list stored batteries.
            var bl = new global::Bradefen.BusinessLogic.WebServices.DocuBoard.Misc.AssetManagementBatteryInfoWebServiceBL(this.Session);
            var batteryBL = new Bradefen.BusinessLogic.DocuBoard.Misc.AssetManagementBatteryInfoBL(this.Session);

            // Process removed batteries
            if (commit.RemovedBatteries != null && commit.RemovedBatteries.Count > 0)
            {
                // First, try to delete by I3D (for batteries with proper identifiers)
                var removedI3Ds = commit.RemovedBatteries
                    .Where(b => b.I3D > 0)
                    .Select(b => b.I3D)
                    .ToList();

                // Batteries with a stored I3D are deleted in one batch. An empty list is never
                // sent.
                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementBatteryInfos(new global::Bradefen.Interfaces.DocuBoard.Misc.AssetManagementBatteryInfoFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For batteries without I3D but identified by DeviceID/Name, search and delete
                if (commit.RemovedBatteries.Any(b => b.I3D <= 0))
                {
                    // One query for all stored batteries of this device, made only when some
                    // removed battery lacks an I3D.
                    var existingBatteries = await batteryBL.GetAssetManagementBatteryInfos(new global::Bradefen.Interfaces.DocuBoard.Misc.AssetManagementBatteryInfoFilter
                    {
                        DeviceI3Ds = new List<int> { deviceI3D }
                    });

                    foreach (var battery in commit.RemovedBatteries.Where(b => b.I3D <= 0))
                    {
                        // A stored battery matches when the DeviceIDs are equal ignoring case
                        // (tried only if the removed item has one) or the Names are equal ignoring
                        // case. string.Equals counts two nulls as equal, so a removed battery with
                        // no Name matches a stored one with no Name. Example: removed {DeviceID
                        // empty, Name "BAT0"} matches stored "bat0".
                        var existingBattery = existingBatteries.Data?.FirstOrDefault(e => 
                            (!string.IsNullOrEmpty(battery.DeviceID) && string.Equals(e.DeviceID, battery.DeviceID, StringComparison.OrdinalIgnoreCase)) ||
                            string.Equals(e.Name, battery.Name, StringComparison.OrdinalIgnoreCase));
                        
                        if (existingBattery != null)
                        {
                            // Each match is deleted by its own I3D filter. Unmatched removals are
                            // ignored without logging.
                            await bl.DeleteAssetManagementBatteryInfos(new global::Bradefen.Interfaces.DocuBoard.Misc.AssetManagementBatteryInfoFilter
                            {
                                I3Ds = new List<int> { existingBattery.I3D }
                            });
                        }
                    }
                }
            }

            // Process added batteries
            if (commit.AddedBatteries != null && commit.AddedBatteries.Count > 0)
            {
                foreach (var battery in commit.AddedBatteries)
                {
                    // Each added battery gets this device's id before the list is handed to
                    // SaveOrUpdateAssetManagementBatteryInfos. No flush is made here.
                    battery.DeviceI3D = deviceI3D;
                }
                await bl.SaveOrUpdateAssetManagementBatteryInfos(commit.AddedBatteries);
            }
        }

        /// <summary>
        /// Processes network adapter commits.
        /// </summary>
        private async Task ProcessNetworkAdaptersCommit(NetworkAdaptersCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing network adapters commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedAdapters?.Count ?? 0, commit.RemovedAdapters?.Count ?? 0);

            // The web-service BL is used only for the batch I3D delete. Lookups, single deletes
            // and saves go through the plain adapter BL.
            var bl = new AssetManagementNetworkAdapterWebServiceBL(this.Session);
            var adapterBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementNetworkAdapterBL(this.Session);

            // Process removed adapters
            if (commit.RemovedAdapters != null && commit.RemovedAdapters.Count > 0)
            {
                // First, try to delete by I3D (for adapters with proper identifiers)
                var removedI3Ds = commit.RemovedAdapters
                    .Where(a => a.I3D > 0)
                    .Select(a => a.I3D)
                    .ToList();

                // Adapters with a stored I3D are removed in one filter call.
                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementNetworkAdapterByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementNetworkAdapterFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For adapters without I3D but identified by MACAddress, search and delete
                foreach (var adapter in commit.RemovedAdapters.Where(a => a.I3D <= 0 && !string.IsNullOrEmpty(a.MACAddress)))
                {
                    // The filter above ignores removed adapters that lack both an I3D and a MAC
                    // address. The MAC lookup gets this device's id, and a miss is skipped.
                    var existingAdapter = await adapterBL.GetNetworkAdapterByIdentifier(adapter.MACAddress, deviceI3D);
                    if (existingAdapter != null)
                    {
                        // Deletion here goes through the plain BL with the loaded entity rather
                        // than the filter delete used for I3Ds.
                        await adapterBL.DeleteAssetManagementNetworkAdapter(existingAdapter);
                    }
                }
            }

            // Process added adapters
            if (commit.AddedAdapters != null && commit.AddedAdapters.Count > 0)
            {
                // Each added adapter is upserted: I3D lookup, then MACAddress on this device, else
                // a new entity.
                foreach (var adapter in commit.AddedAdapters)
                {
                    adapter.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by MACAddress
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementNetworkAdapter existingAdapter = null;

                    // First try by I3D if provided
                    if (adapter.I3D > 0)
                    {
                        // When this returns null, the MAC lookup below gets a chance.
                        existingAdapter = await adapterBL.GetAssetManagementNetworkAdapterByI3D(adapter.I3D);
                    }

                    // If not found and has MACAddress, try by MACAddress
                    if (existingAdapter == null && !string.IsNullOrEmpty(adapter.MACAddress))
                    {
                        // Runs only when there is no I3D match and a MAC address exists. An
                        // adapter with neither key is inserted as new.
                        existingAdapter = await adapterBL.GetNetworkAdapterByIdentifier(adapter.MACAddress, deviceI3D);
                    }

                    var entityToSave = existingAdapter != null
                        ? ObjectMapper.Map<AssetManagementNetworkAdapterDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementNetworkAdapter>(adapter, existingAdapter)
                        : ObjectMapper.Map<AssetManagementNetworkAdapterDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementNetworkAdapter>(adapter);

                    // The device id is set again on the mapped entity, so the row always belongs
                    // to this device.
                    entityToSave.DeviceI3D = deviceI3D;
                    await adapterBL.SaveAssetManagementNetworkAdapter(entityToSave, false);
                }

                // This flush makes new adapters visible to the configuration snapshot step at the
                // end of ProcessCommit, which finds parents by querying this device's adapters.
                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes printer commits.
        /// </summary>
        private async Task ProcessPrintersCommit(PrintersCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing printers commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedPrinters?.Count ?? 0, commit.RemovedPrinters?.Count ?? 0);

            // Printers follow the adapter pattern, with Name as the natural key.
            var webServiceBL = new AssetManagementPrinterWebServiceBL(this.Session);
            var printerBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementPrinterBL(this.Session);

            // Process removed printers
            if (commit.RemovedPrinters != null && commit.RemovedPrinters.Count > 0)
            {
                // First, try to delete by I3D (for printers with proper identifiers)
                var removedI3Ds = commit.RemovedPrinters
                    .Where(p => p.I3D > 0)
                    .Select(p => p.I3D)
                    .ToList();

                // Printers with a stored I3D are deleted in one batch.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementPrintersByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementPrinterFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For printers without I3D but identified by Name, search and delete
                foreach (var printer in commit.RemovedPrinters.Where(p => p.I3D <= 0 && !string.IsNullOrEmpty(p.Name)))
                {
                    // Only removed printers without an I3D and with a Name reach this lookup.
                    // Printers with neither key are ignored.
                    var existingPrinter = await printerBL.GetPrinterByIdentifier(printer.Name, deviceI3D);
                    if (existingPrinter != null)
                    {
                        await printerBL.DeleteAssetManagementPrinter(existingPrinter);
                    }
                }
            }

            // Process added printers
            if (commit.AddedPrinters != null && commit.AddedPrinters.Count > 0)
            {
                // Each added printer is upserted by I3D, then by Name on this device, else
                // inserted as new.
                foreach (var printer in commit.AddedPrinters)
                {
                    printer.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by Name
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPrinter existingPrinter = null;

                    // First try by I3D if provided
                    if (printer.I3D > 0)
                    {
                        existingPrinter = await printerBL.GetAssetManagementPrinterByI3D(printer.I3D);
                    }

                    // If not found and has Name, try by Name
                    if (existingPrinter == null && !string.IsNullOrEmpty(printer.Name))
                    {
                        // Runs when the I3D lookup found nothing or was skipped.
                        existingPrinter = await printerBL.GetPrinterByIdentifier(printer.Name, deviceI3D);
                    }

                    var entityToSave = existingPrinter != null
                        ? ObjectMapper.Map<AssetManagementPrinterDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPrinter>(printer, existingPrinter)
                        : ObjectMapper.Map<AssetManagementPrinterDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPrinter>(printer);

                    entityToSave.DeviceI3D = deviceI3D;
                    // The entity carries this device's id, set on both DTO and entity, and the
                    // flush after the loop pushes all printer saves together.
                    await printerBL.SaveAssetManagementPrinter(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes logical device commits.
        /// </summary>
        private async Task ProcessLogicalDevicesCommit(LogicalDevicesCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing logical devices commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedDevices?.Count ?? 0, commit.RemovedDevices?.Count ?? 0);

            // Logical devices use DeviceID as the natural key for both removal and upsert.
            var webServiceBL = new AssetManagementLogicalDeviceWebServiceBL(this.Session);
            var logicalDeviceBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementLogicalDeviceBL(this.Session);

            // Process removed devices
            if (commit.RemovedDevices != null && commit.RemovedDevices.Count > 0)
            {
                // First, try to delete by I3D (for devices with proper identifiers)
                var removedI3Ds = commit.RemovedDevices
                    .Where(d => d.I3D > 0)
                    .Select(d => d.I3D)
                    .ToList();

                // Devices with a stored I3D are deleted in one batch.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementLogicalDevicesByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementLogicalDeviceFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For devices without I3D but identified by DeviceID, search and delete
                foreach (var device in commit.RemovedDevices.Where(d => d.I3D <= 0 && !string.IsNullOrEmpty(d.DeviceID)))
                {
                    // Reached only for removed entries without I3D and with a DeviceID. A miss is
                    // skipped without logging.
                    var existingDevice = await logicalDeviceBL.GetLogicalDeviceByIdentifier(device.DeviceID, deviceI3D);
                    if (existingDevice != null)
                    {
                        await logicalDeviceBL.DeleteAssetManagementLogicalDevice(existingDevice);
                    }
                }
            }

            // Process added devices
            if (commit.AddedDevices != null && commit.AddedDevices.Count > 0)
            {
                // Each added logical device is upserted by I3D, then by DeviceID on this device,
                // else inserted.
                foreach (var device in commit.AddedDevices)
                {
                    device.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by DeviceID
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementLogicalDevice existingDevice = null;

                    // First try by I3D if provided
                    if (device.I3D > 0)
                    {
                        existingDevice = await logicalDeviceBL.GetAssetManagementLogicalDeviceByI3D(device.I3D);
                    }

                    // If not found and has DeviceID, try by DeviceID
                    if (existingDevice == null && !string.IsNullOrEmpty(device.DeviceID))
                    {
                        // The DeviceID lookup runs only when no stored I3D matched.
                        existingDevice = await logicalDeviceBL.GetLogicalDeviceByIdentifier(device.DeviceID, deviceI3D);
                    }

                    var entityToSave = existingDevice != null
                        ? ObjectMapper.Map<AssetManagementLogicalDeviceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementLogicalDevice>(device, existingDevice)
                        : ObjectMapper.Map<AssetManagementLogicalDeviceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementLogicalDevice>(device);

                    entityToSave.DeviceI3D = deviceI3D;
                    // DeviceI3D was set on the entity just before this save; the flush follows
                    // after the loop.
                    await logicalDeviceBL.SaveAssetManagementLogicalDevice(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes memory commits.
        /// </summary>
        private async Task ProcessMemoryCommit(MemoryCommitDTO commit, int deviceI3D)
        {
            // Reached only through ProcessMemorySnapshot, when the commit has no non-empty Memory
            // list.
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing memory commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedMemory?.Count ?? 0, commit.RemovedMemory?.Count ?? 0);

            var webServiceBL = new AssetManagementMemoryWebServiceBL(this.Session);
            var memoryBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementMemoryBL(this.Session);

            // Process removed memory modules
            if (commit.RemovedMemory != null && commit.RemovedMemory.Count > 0)
            {
                // Only memory modules with I3D can be deleted, since Name alone is not unique
                var removedI3Ds = commit.RemovedMemory
                    .Where(m => m.I3D > 0)
                    .Select(m => m.I3D)
                    .ToList();

                // Only modules with a stored I3D are deleted. Any other removed module has no
                // matching path.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementMemoryByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMemoryFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added memory modules
            if (commit.AddedMemory != null && commit.AddedMemory.Count > 0)
            {
                foreach (var memory in commit.AddedMemory)
                {
                    // Here DeviceI3D is set on the DTO only, before mapping, and not again on the
                    // entity.
                    memory.DeviceI3D = deviceI3D;

                    // Try to find existing entity (by I3D if provided)
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMemory existingMemory = null;

                    // First try by I3D if provided
                    if (memory.I3D > 0)
                    {
                        // Added modules are matched by I3D only. A module without a positive I3D,
                        // or whose I3D finds nothing, is saved as a new row, so resending it
                        // without an I3D adds another.
                        existingMemory = await memoryBL.GetAssetManagementMemoryByI3D(memory.I3D);
                    }

                    // Map DTO to Entity with I3D if found
                    var entityToSave = existingMemory != null
                        ? ObjectMapper.Map<AssetManagementMemoryDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMemory>(memory, existingMemory)
                        : ObjectMapper.Map<AssetManagementMemoryDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMemory>(memory);

                    // The saves are pushed by the single flush after the loop.
                    await memoryBL.SaveAssetManagementMemory(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes motherboard commits.
        /// </summary>
        private async Task ProcessMotherboardsCommit(MotherboardsCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing motherboards commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedMotherboards?.Count ?? 0, commit.RemovedMotherboards?.Count ?? 0);

            // Motherboards use SerialNumber as the natural key.
            var webServiceBL = new AssetManagementMotherboardWebServiceBL(this.Session);
            var motherboardBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementMotherboardBL(this.Session);

            // Process removed motherboards
            if (commit.RemovedMotherboards != null && commit.RemovedMotherboards.Count > 0)
            {
                // First, try to delete by I3D (for motherboards with proper identifiers)
                var removedI3Ds = commit.RemovedMotherboards
                    .Where(m => m.I3D > 0)
                    .Select(m => m.I3D)
                    .ToList();

                // Motherboards with a stored I3D go out in one batch delete.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementMotherboardByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMotherboardFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For motherboards without I3D but identified by SerialNumber, search and delete
                foreach (var motherboard in commit.RemovedMotherboards.Where(m => m.I3D <= 0 && !string.IsNullOrEmpty(m.SerialNumber)))
                {
                    // Only removed entries without I3D and with a SerialNumber reach this lookup.
                    var existingMotherboard = await motherboardBL.GetMotherboardByIdentifier(motherboard.SerialNumber, deviceI3D);
                    if (existingMotherboard != null)
                    {
                        await motherboardBL.DeleteAssetManagementMotherboard(existingMotherboard);
                    }
                }
            }

            // Process added motherboards
            if (commit.AddedMotherboards != null && commit.AddedMotherboards.Count > 0)
            {
                // Each added motherboard is upserted by I3D, then SerialNumber on this device,
                // else inserted.
                foreach (var motherboard in commit.AddedMotherboards)
                {
                    motherboard.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by SerialNumber
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMotherboard existingMotherboard = null;

                    // First try by I3D if provided
                    if (motherboard.I3D > 0)
                    {
                        existingMotherboard = await motherboardBL.GetAssetManagementMotherboardByI3D(motherboard.I3D);
                    }

                    // If not found and has SerialNumber, try by SerialNumber
                    if (existingMotherboard == null && !string.IsNullOrEmpty(motherboard.SerialNumber))
                    {
                        // Runs only when the I3D lookup was skipped or returned null.
                        existingMotherboard = await motherboardBL.GetMotherboardByIdentifier(motherboard.SerialNumber, deviceI3D);
                    }

                    var entityToSave = existingMotherboard != null
                        ? ObjectMapper.Map<AssetManagementMotherboardDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMotherboard>(motherboard, existingMotherboard)
                        : ObjectMapper.Map<AssetManagementMotherboardDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMotherboard>(motherboard);

                    entityToSave.DeviceI3D = deviceI3D;
                    // The entity has this device's id from the preceding line; all saves are
                    // flushed after the loop.
                    await motherboardBL.SaveAssetManagementMotherboard(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes processor commits.
        /// </summary>
        private async Task ProcessProcessorsCommit(ProcessorsCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing processors commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedProcessors?.Count ?? 0, commit.RemovedProcessors?.Count ?? 0);

            // Processors use ProcessorId as the natural key.
            var webServiceBL = new AssetManagementProcessorWebServiceBL(this.Session);
            var processorBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementProcessorBL(this.Session);

            // Process removed processors
            if (commit.RemovedProcessors != null && commit.RemovedProcessors.Count > 0)
            {
                // First, try to delete by I3D (for processors with proper identifiers)
                var removedI3Ds = commit.RemovedProcessors
                    .Where(p => p.I3D > 0)
                    .Select(p => p.I3D)
                    .ToList();

                // Processors with a stored I3D are deleted together.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementProcessorByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementProcessorFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For processors without I3D but identified by ProcessorId, search and delete
                foreach (var processor in commit.RemovedProcessors.Where(p => p.I3D <= 0 && !string.IsNullOrEmpty(p.ProcessorId)))
                {
                    // Only removed processors without I3D and with a ProcessorId are looked up.
                    // Others are ignored.
                    var existingProcessor = await processorBL.GetProcessorByIdentifier(processor.ProcessorId, deviceI3D);
                    if (existingProcessor != null)
                    {
                        await processorBL.DeleteAssetManagementProcessor(existingProcessor);
                    }
                }
            }

            // Process added processors
            if (commit.AddedProcessors != null && commit.AddedProcessors.Count > 0)
            {
                // Each added processor is upserted by I3D, then ProcessorId on this device, else
                // inserted.
                foreach (var processor in commit.AddedProcessors)
                {
                    processor.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by ProcessorId
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementProcessor existingProcessor = null;

                    // First try by I3D if provided
                    if (processor.I3D > 0)
                    {
                        existingProcessor = await processorBL.GetAssetManagementProcessorByI3D(processor.I3D);
                    }

                    // If not found and has ProcessorId, try by ProcessorId
                    if (existingProcessor == null && !string.IsNullOrEmpty(processor.ProcessorId))
                    {
                        // The ProcessorId lookup is the fallback when no stored I3D matched.
                        existingProcessor = await processorBL.GetProcessorByIdentifier(processor.ProcessorId, deviceI3D);
                    }

                    var entityToSave = existingProcessor != null
                        ? ObjectMapper.Map<AssetManagementProcessorDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementProcessor>(processor, existingProcessor)
                        : ObjectMapper.Map<AssetManagementProcessorDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementProcessor>(processor);

                    entityToSave.DeviceI3D = deviceI3D;
                    // Saved with the device id set on the entity; the flush after the loop commits
                    // them together.
                    await processorBL.SaveAssetManagementProcessor(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes USB device commits.
        /// </summary>
        private async Task ProcessUSBDevicesCommit(USBDevicesCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing USB devices commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedDevices?.Count ?? 0, commit.RemovedDevices?.Count ?? 0);

            // USB devices use Name as the natural key.
            var webServiceBL = new AssetManagementUSBDeviceWebServiceBL(this.Session);
            var usbDeviceBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementUSBDeviceBL(this.Session);

            // Process removed devices
            if (commit.RemovedDevices != null && commit.RemovedDevices.Count > 0)
            {
                // First, try to delete by I3D (for devices with proper identifiers)
                var removedI3Ds = commit.RemovedDevices
                    .Where(d => d.I3D > 0)
                    .Select(d => d.I3D)
                    .ToList();

                // Devices with a stored I3D are deleted in one batch.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementUSBDevicesByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementUSBDeviceFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For devices without I3D but identified by Name, search and delete
                foreach (var device in commit.RemovedDevices.Where(d => d.I3D <= 0 && !string.IsNullOrEmpty(d.Name)))
                {
                    // Removed USB devices without I3D and without a Name never reach this lookup.
                    var existingDevice = await usbDeviceBL.GetUSBDeviceByIdentifier(device.Name, deviceI3D);
                    if (existingDevice != null)
                    {
                        await usbDeviceBL.DeleteAssetManagementUSBDevice(existingDevice);
                    }
                }
            }

            // Process added devices
            if (commit.AddedDevices != null && commit.AddedDevices.Count > 0)
            {
                // Each added USB device is upserted by I3D, then Name on this device, else
                // inserted.
                foreach (var device in commit.AddedDevices)
                {
                    device.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by Name
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementUSBDevice existingDevice = null;

                    // First try by I3D if provided
                    if (device.I3D > 0)
                    {
                        existingDevice = await usbDeviceBL.GetAssetManagementUSBDeviceByI3D(device.I3D);
                    }

                    // If not found and has Name, try by Name
                    if (existingDevice == null && !string.IsNullOrEmpty(device.Name))
                    {
                        // Runs only when the I3D path gave no entity.
                        existingDevice = await usbDeviceBL.GetUSBDeviceByIdentifier(device.Name, deviceI3D);
                    }

                    var entityToSave = existingDevice != null
                        ? ObjectMapper.Map<AssetManagementUSBDeviceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementUSBDevice>(device, existingDevice)
                        : ObjectMapper.Map<AssetManagementUSBDeviceDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementUSBDevice>(device);

                    entityToSave.DeviceI3D = deviceI3D;
                    // Saved with this device's id on the entity; the flush follows after the loop.
                    await usbDeviceBL.SaveAssetManagementUSBDevice(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes video controller commits.
        /// </summary>
        private async Task ProcessVideoControllersCommit(VideoControllersCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing video controllers commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedControllers?.Count ?? 0, commit.RemovedControllers?.Count ?? 0);

            // Video controllers use DeviceID as the natural key.
            var webServiceBL = new AssetManagementVideoControllerWebServiceBL(this.Session);
            var videoControllerBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementVideoControllerBL(this.Session);

            // Process removed controllers
            if (commit.RemovedControllers != null && commit.RemovedControllers.Count > 0)
            {
                // First, try to delete by I3D (for controllers with proper identifiers)
                var removedI3Ds = commit.RemovedControllers
                    .Where(c => c.I3D > 0)
                    .Select(c => c.I3D)
                    .ToList();

                // Controllers with a stored I3D are deleted together.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementVideoControllersByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementVideoControllerFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For controllers without I3D but identified by DeviceID, search and delete
                foreach (var controller in commit.RemovedControllers.Where(c => c.I3D <= 0 && !string.IsNullOrEmpty(c.DeviceID)))
                {
                    // Reached only for removed controllers without I3D and with a DeviceID.
                    var existingController = await videoControllerBL.GetVideoControllerByIdentifier(controller.DeviceID, deviceI3D);
                    if (existingController != null)
                    {
                        await videoControllerBL.DeleteAssetManagementVideoController(existingController);
                    }
                }
            }

            // Process added controllers
            if (commit.AddedControllers != null && commit.AddedControllers.Count > 0)
            {
                // Each added controller is upserted by I3D, then DeviceID on this device, else
                // inserted.
                foreach (var controller in commit.AddedControllers)
                {
                    controller.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by DeviceID
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementVideoController existingController = null;

                    // First try by I3D if provided
                    if (controller.I3D > 0)
                    {
                        existingController = await videoControllerBL.GetAssetManagementVideoControllerByI3D(controller.I3D);
                    }

                    // If not found and has DeviceID, try by DeviceID
                    if (existingController == null && !string.IsNullOrEmpty(controller.DeviceID))
                    {
                        // The DeviceID fallback runs only when no stored I3D matched.
                        existingController = await videoControllerBL.GetVideoControllerByIdentifier(controller.DeviceID, deviceI3D);
                    }

                    var entityToSave = existingController != null
                        ? ObjectMapper.Map<AssetManagementVideoControllerDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementVideoController>(controller, existingController)
                        : ObjectMapper.Map<AssetManagementVideoControllerDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementVideoController>(controller);

                    entityToSave.DeviceI3D = deviceI3D;
                    // The device id is set on the entity before the save; the flush after the loop
                    // pushes it.
                    await videoControllerBL.SaveAssetManagementVideoController(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes RAID controller commits.
        /// </summary>
        private async Task ProcessRAIDControllersCommit(RAIDControllersCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing RAID controllers commit: {AddedCount} added, {RemovedCount} removed", 
                commit.AddedControllers?.Count ?? 0, commit.RemovedControllers?.Count ?? 0);

            // RAID controllers use ControllerID as the natural key.
            var webServiceBL = new AssetManagementRAIDControllerWebServiceBL(this.Session);
            var raidControllerBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementRAIDControllerBL(this.Session);

            // Process removed controllers
            if (commit.RemovedControllers != null && commit.RemovedControllers.Count > 0)
            {
                // First, try to delete by I3D (for controllers with proper identifiers)
                var removedI3Ds = commit.RemovedControllers
                    .Where(c => c.I3D > 0)
                    .Select(c => c.I3D)
                    .ToList();

                // Controllers with a stored I3D are deleted in one call.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementRAIDControllerByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementRAIDControllerFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For controllers without I3D but identified by ControllerID, search and delete
                foreach (var controller in commit.RemovedControllers.Where(c => c.I3D <= 0 && !string.IsNullOrEmpty(c.ControllerID)))
                {
                    // Only removed controllers without I3D and with a ControllerID reach this
                    // lookup.
                    var existingController = await raidControllerBL.GetRAIDControllerByIdentifier(controller.ControllerID, deviceI3D);
                    if (existingController != null)
                    {
                        await raidControllerBL.DeleteAssetManagementRAIDController(existingController);
                    }
                }
            }

            // Process added controllers
            if (commit.AddedControllers != null && commit.AddedControllers.Count > 0)
            {
                // Each added controller is upserted by I3D, then ControllerID on this device, else
                // inserted.
                foreach (var controller in commit.AddedControllers)
                {
                    controller.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by ControllerID
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementRAIDController existingController = null;

                    // First try by I3D if provided
                    if (controller.I3D > 0)
                    {
                        existingController = await raidControllerBL.GetAssetManagementRAIDControllerByI3D(controller.I3D);
                    }

                    // If not found and has ControllerID, try by ControllerID
                    if (existingController == null && !string.IsNullOrEmpty(controller.ControllerID))
                    {
                        // Fallback lookup, reached when no stored I3D matched.
                        existingController = await raidControllerBL.GetRAIDControllerByIdentifier(controller.ControllerID, deviceI3D);
                    }

                    var entityToSave = existingController != null
                        ? ObjectMapper.Map<AssetManagementRAIDControllerDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementRAIDController>(controller, existingController)
                        : ObjectMapper.Map<AssetManagementRAIDControllerDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementRAIDController>(controller);

                    entityToSave.DeviceI3D = deviceI3D;
                    // Saved with the device id on the entity; all RAID saves are flushed after the
                    // loop.
                    await raidControllerBL.SaveAssetManagementRAIDController(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes OS features commits.
        /// </summary>
        private async Task ProcessOSFeaturesCommit(OSFeaturesCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing OS features commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedFeatures?.Count ?? 0, commit.RemovedFeatures?.Count ?? 0);

            // OS features are matched by Name together with FeatureID, not by one field.
            var webServiceBL = new AssetManagementOSFeatureWebServiceBL(this.Session);
            var osFeatureBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementOSFeatureBL(this.Session);

            // Process removed features
            if (commit.RemovedFeatures != null && commit.RemovedFeatures.Count > 0)
            {
                // First, try to delete by I3D (for features with proper identifiers)
                var removedI3Ds = commit.RemovedFeatures
                    .Where(f => f.I3D > 0)
                    .Select(f => f.I3D)
                    .ToList();

                // Features with a stored I3D are deleted in one call.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementOSFeatureByFilter(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementOSFeatureFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }

                // For features without I3D but identified by Name, search and delete
                foreach (var feature in commit.RemovedFeatures.Where(f => f.I3D <= 0 && !string.IsNullOrEmpty(f.Name)))
                {
                    // The filter above checks only Name, so FeatureID may be null or empty here
                    // and is passed to the lookup as it is.
                    var existingFeature = await osFeatureBL.GetOSFeatureByIdentifier(feature.Name, feature.FeatureID, deviceI3D);
                    if (existingFeature != null)
                    {
                        await osFeatureBL.DeleteAssetManagementOSFeature(existingFeature);
                    }
                }
            }

            // Process added features
            if (commit.AddedFeatures != null && commit.AddedFeatures.Count > 0)
            {
                // Each added feature is upserted by I3D, then Name plus FeatureID on this device,
                // else inserted.
                foreach (var feature in commit.AddedFeatures)
                {
                    feature.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by Name
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementOSFeature existingFeature = null;

                    // First try by I3D if provided
                    if (feature.I3D > 0)
                    {
                        existingFeature = await osFeatureBL.GetAssetManagementOSFeatureByI3D(feature.I3D);
                    }

                    // If not found and has Name, try by Name and FeatureID
                    if (existingFeature == null && !string.IsNullOrEmpty(feature.Name))
                    {
                        // Runs when the I3D lookup was skipped or found nothing, and requires a
                        // Name.
                        existingFeature = await osFeatureBL.GetOSFeatureByIdentifier(feature.Name, feature.FeatureID, deviceI3D);
                    }

                    var entityToSave = existingFeature != null
                        ? ObjectMapper.Map<AssetManagementOSFeatureDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementOSFeature>(feature, existingFeature)
                        : ObjectMapper.Map<AssetManagementOSFeatureDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementOSFeature>(feature);

                    entityToSave.DeviceI3D = deviceI3D;
                    // The device id is set on the entity; the flush after the loop commits all
                    // feature saves.
                    await osFeatureBL.SaveAssetManagementOSFeature(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes patches commits.
        /// </summary>
        private async Task ProcessPatchesCommit(PatchesCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing patches commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedPatches?.Count ?? 0, commit.RemovedPatches?.Count ?? 0);

            // Patches use Title as the natural key.
            var webServiceBL = new AssetManagementPatchWebServiceBL(this.Session);
            var patchBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementPatchBL(this.Session);

            // Process removed patches
            if (commit.RemovedPatches != null && commit.RemovedPatches.Count > 0)
            {
                // First, try to delete by I3D (for patches with proper identifiers)
                var removedI3Ds = commit.RemovedPatches
                    .Where(p => p.I3D > 0)
                    .Select(p => p.I3D)
                    .ToList();

                if (removedI3Ds.Count > 0)
                {
                    // This filter's id list property is I3DList, unlike the I3Ds property of the
                    // other filters.
                    await webServiceBL.DeletAssetManagementPatchesByFilter(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementPatchFilter
                    {
                        I3DList = removedI3Ds
                    });
                }

                // For patches without I3D but identified by Title, search and delete
                foreach (var patch in commit.RemovedPatches.Where(p => p.I3D <= 0 && !string.IsNullOrEmpty(p.Title)))
                {
                    // Only removed patches without I3D and with a Title reach this lookup.
                    var existingPatch = await patchBL.GetPatchByIdentifier(patch.Title, deviceI3D);
                    if (existingPatch != null)
                    {
                        await patchBL.DeleteAssetManagementPatch(existingPatch);
                    }
                }
            }

            // Process added patches
            if (commit.AddedPatches != null && commit.AddedPatches.Count > 0)
            {
                // Each added patch is upserted by I3D, then Title on this device, else inserted.
                foreach (var patch in commit.AddedPatches)
                {
                    patch.DeviceI3D = deviceI3D;

                    // Try to find existing entity by I3D or by Title
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPatch existingPatch = null;

                    // First try by I3D if provided
                    if (patch.I3D > 0)
                    {
                        existingPatch = await patchBL.GetAssetManagementPatchByI3D(patch.I3D);
                    }

                    // If not found and has Title, try by Title
                    if (existingPatch == null && !string.IsNullOrEmpty(patch.Title))
                    {
                        // The Title lookup is the fallback when the I3D path gave nothing.
                        existingPatch = await patchBL.GetPatchByIdentifier(patch.Title, deviceI3D);
                    }

                    var entityToSave = existingPatch != null
                        ? ObjectMapper.Map<AssetManagementPatchDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPatch>(patch, existingPatch)
                        : ObjectMapper.Map<AssetManagementPatchDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementPatch>(patch);

                    entityToSave.DeviceI3D = deviceI3D;
                    // Saved with this device's id on the entity; the flush after the loop pushes
                    // them together.
                    await patchBL.SaveAssetManagementPatch(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Looks up CustomerI3D and CustomerSiteI3D for a device from its asset management device record.
        /// Returns (0, 0) if not found.
        /// </summary>
        /// <param name="deviceI3D">The device I3D.</param>
        /// <returns>Tuple of (CustomerI3D, CustomerSiteI3D).</returns>
        private async Task<(int CustomerI3D, int CustomerSiteI3D)> GetCustomerInfoFromDevice(int deviceI3D)
        {
            // Query AssetManagementDevice to get the customer info
            var device = await this.Session.GetGenericDAO<global::Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementDevice>().Query()
                .Where(d => d.I3D == deviceI3D)
                .FirstOrDefaultAsync();

            // A missing device row turns into (0, 0) through the null-conditional access. Callers
            // read a CustomerI3D of 0 as no customer and skip their category. A site of 0 is
            // passed on unchanged to categories that use it.
            return (device?.CustomerI3D ?? 0, device?.CustomerSiteI3D ?? 0);
        }

        /// <summary>
        /// Processes antivirus products commits.
        /// </summary>
        private async Task ProcessAntivirusProductsCommit(AntivirusProductsCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing antivirus products commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedProducts?.Count ?? 0, commit.RemovedProducts?.Count ?? 0);

            // Only this web-service BL is needed, because antivirus removals have no name-based
            // path.
            var bl = new AssetManagementAntivirusProductWebServiceBL(this.Session);

            // Process removed products
            if (commit.RemovedProducts != null && commit.RemovedProducts.Count > 0)
            {
                // Delete by I3D (for products with proper identifiers)
                var removedI3Ds = commit.RemovedProducts
                    .Where(p => p.I3D > 0)
                    .Select(p => p.I3D)
                    .ToList();

                // Products with a stored I3D are deleted in one batch. Removed products without
                // one are ignored.
                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementAntivirusProducts(new global::Bradefen.Interfaces.DocuBoard.AntiVirus.AssetManagementAntivirusProductFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added products
            if (commit.AddedProducts != null && commit.AddedProducts.Count > 0)
            {
                foreach (var product in commit.AddedProducts)
                {
                    // Each added product gets the device id before the list goes to
                    // SaveOrUpdateAssetManagementAntivirusProducts. This method makes no flush.
                    product.DeviceI3D = deviceI3D;
                }
                await bl.SaveOrUpdateAssetManagementAntivirusProducts(commit.AddedProducts);
            }
        }

        /// <summary>
        /// Processes memory arrays commits.
        /// </summary>
        private async Task ProcessMemoryArraysCommit(MemoryArraysCommitDTO commit)
        {
            // There is no device parameter, and this method never assigns DeviceI3D.
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing memory arrays commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedArrays?.Count ?? 0, commit.RemovedArrays?.Count ?? 0);

            var bl = new AssetManagementMemoryArrayWebServiceBL(this.Session);

            // Process removed arrays
            if (commit.RemovedArrays != null && commit.RemovedArrays.Count > 0)
            {
                // Memory arrays can only be deleted by I3D
                var removedI3Ds = commit.RemovedArrays
                    .Where(a => a.I3D > 0)
                    .Select(a => a.I3D)
                    .ToList();

                // Memory arrays with a stored I3D are deleted in one filter call. Others are
                // ignored.
                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementMemoryArrayByFilter(new AssetManagementMemoryArrayFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added arrays
            if (commit.AddedArrays != null && commit.AddedArrays.Count > 0)
            {
                // The added arrays go straight to the service as received, with no lookup or
                // mapping in this class.
                await bl.SaveAssetManagementMemoryArrays(commit.AddedArrays);
            }
        }

        /// <summary>
        /// Processes monitors commits.
        /// </summary>
        private async Task ProcessMonitorsCommit(MonitorsCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing monitors commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedMonitors?.Count ?? 0, commit.RemovedMonitors?.Count ?? 0);

            // The web-service BL is used for deletes; lookups and saves go through the plain
            // monitor BL.
            var webServiceBL = new AssetManagementMonitorWebServiceBL(this.Session);
            var monitorBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementMonitorBL(this.Session);

            // Process removed monitors
            if (commit.RemovedMonitors != null && commit.RemovedMonitors.Count > 0)
            {
                // Monitors can only be deleted by I3D
                var removedI3Ds = commit.RemovedMonitors
                    .Where(m => m.I3D > 0)
                    .Select(m => m.I3D)
                    .ToList();

                // Monitors with a stored I3D are deleted in one call. Removed entries without one
                // are ignored.
                if (removedI3Ds.Count > 0)
                {
                    await webServiceBL.DeleteAssetManagementMonitorByFilterNew(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementMonitorFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added monitors
            if (commit.AddedMonitors != null && commit.AddedMonitors.Count > 0)
            {
                foreach (var monitor in commit.AddedMonitors)
                {
                    // The device id is set on the DTO only, before mapping.
                    monitor.DeviceI3D = deviceI3D;

                    // Try to find existing entity (by I3D if provided)
                    Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMonitor existingMonitor = null;

                    // First try by I3D if provided
                    if (monitor.I3D > 0)
                    {
                        // Looks up by the monitor's I3D through a general filter method, passing
                        // the remaining arguments as shown. Item1 of the returned tuple is the
                        // collection of matches.
                        var existingMonitors = await monitorBL.GetAssetManagementMonitorByFilter(monitor.I3D, 0, 0, "", "", "", false, int.MaxValue, int.MaxValue, true);
                        // When nothing matches, existingMonitor stays null and a fresh entity is
                        // mapped below.
                        existingMonitor = existingMonitors.Item1.FirstOrDefault();
                    }

                    // Map DTO to Entity with I3D if found
                    var entityToSave = existingMonitor != null
                        ? ObjectMapper.Map<AssetManagementMonitorDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMonitor>(monitor, existingMonitor)
                        : ObjectMapper.Map<AssetManagementMonitorDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMonitor>(monitor);

                    // Monitors have no natural-key fallback, so an added monitor without a stored
                    // I3D is always inserted. The flush follows after the loop.
                    await monitorBL.SaveAssetManagementMonitor(entityToSave, false);
                }

                await Session.FlushChanges();
            }
        }

        /// <summary>
        /// Processes SQL Server commits.
        /// </summary>
        private async Task ProcessSqlServerCommit(SqlServerCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing SQL Server commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedServers?.Count ?? 0, commit.RemovedServers?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, _) = await GetCustomerInfoFromDevice(deviceI3D);

            // Added servers are given only a CustomerI3D below, not a DeviceI3D. Without a
            // customer the whole category is skipped, removals included.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping SQL Server commit", deviceI3D);
                return;
            }

            var bl = new AssetManagementSQLServerBL(this.Session);

            // Process removed SQL Servers
            if (commit.RemovedServers != null && commit.RemovedServers.Count > 0)
            {
                // One delete call per removed server with an I3D. Entries without one are ignored.
                foreach (var sqlServer in commit.RemovedServers.Where(s => s.I3D > 0))
                {
                    await bl.DeleteAssetManagementSQLServerById(sqlServer.I3D);
                }
            }

            // Process added SQL Servers
            if (commit.AddedServers != null && commit.AddedServers.Count > 0)
            {
                foreach (var sqlServer in commit.AddedServers)
                {
                    // The customer is stamped on the DTO before mapping.
                    sqlServer.CustomerI3D = customerI3D;

                    // Always maps a new entity; this method does not look up an existing server.
                    // The save is called with true, where the device-level categories pass false.
                    var entityToSave = ObjectMapper.Map<AssetManagementSQLServerDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementSQLServer>(sqlServer);
                    await bl.SaveAssetManagementSQLServer(entityToSave, true);
                }
            }
        }

        /// <summary>
        /// Processes Active Directory commits.
        /// </summary>
        private async Task ProcessActiveDirectoryCommit(ActiveDirectoryCommitDTO commit, int deviceI3D, AppUser inventoryAppUser)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing Active Directory commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedOUs?.Count ?? 0, commit.RemovedOUs?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, customerSiteI3D) = await GetCustomerInfoFromDevice(deviceI3D);

            // Without a customer, neither removals nor additions of OUs are applied.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping Active Directory commit", deviceI3D);
                return;
            }

            // This one OU service instance is passed through the whole recursive save.
            var ouBL = new AssetManagementADOrganizationalUnitWebServiceBL(this.Session);

            // Process removed OUs
            if (commit.RemovedOUs != null && commit.RemovedOUs.Count > 0)
            {
                // Each removed OU with an I3D is deleted by its own filter call. This method
                // issues no explicit delete for that OU's child objects.
                foreach (var ou in commit.RemovedOUs.Where(o => o.I3D > 0))
                {
                    await ouBL.DeleteAssetManagementADOrganizationalUnitByFilter(new global::Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementADOrganizationalUnitFilter
                    {
                        I3D = ou.I3D
                    });
                }
            }

            // Process added OUs with hierarchy
            if (commit.AddedOUs != null && commit.AddedOUs.Count > 0)
            {
                // Top-level OUs start with a null parent, so they keep whatever ParentI3D their
                // DTO already carries.
                foreach (var ou in commit.AddedOUs)
                {
                    // Recursively save OU hierarchy
                    await SaveOrganizationalUnitRecursive(ou, null, customerI3D, customerSiteI3D, inventoryAppUser, ouBL);
                }
            }
        }

        /// <summary>
        /// Recursively saves organizational unit hierarchy.
        /// </summary>
        private async Task SaveOrganizationalUnitRecursive(AssetManagementADOrganizationalUnitDTO ou, int? parentI3D,
            int customerI3D, int customerSiteI3D, AppUser inventoryAppUser, AssetManagementADOrganizationalUnitWebServiceBL ouBL)
        {
            // Depth-first walk: each OU is saved, then its child objects, then its nested OUs in
            // order, each getting this OU's new I3D as parent. Example: OU Sales with nested OU
            // East. Sales is saved and gets I3D 10, its users are saved with OrganizationalUnitI3D
            // 10, then East is saved with ParentI3D 10. A null entry is skipped.
            if (ou == null)
            {
                return;
            }

            // Set customer info
            ou.CustomerI3D = customerI3D;
            // Every OU in the tree gets the device's customer and site, replacing what the DTO
            // carried.
            ou.CustomerSiteI3D = customerSiteI3D;

            // Set parent if provided
            if (parentI3D != null && parentI3D > 0)
            {
                // A null or non-positive parent leaves the DTO's own ParentI3D untouched rather
                // than clearing it.
                ou.ParentI3D = parentI3D;
            }

            // Save the OU and capture the persisted entity (with I3D)
            var saveResult = await ouBL.SaveAssetManagementADOrganizationalUnit(ou, inventoryAppUser);
            // A null result and a null Data both count as not persisted.
            var savedOu = saveResult?.Data;

            // If the OU itself failed to persist we cannot attach children to it.
            if (savedOu == null || savedOu.I3D <= 0)
            {
                // Returning here skips this OU's child objects and its whole nested subtree,
                // because they would have no stored parent id to point to. Sibling OUs in the
                // caller's loop still go ahead.
                Logger.Warn("Skipping AD children for OU '{Name}' (DN={DN}) because the OU itself was not persisted",
                    ou.Name, ou.DistinguishedName);
                return;
            }

            // Save child objects with the real persisted identifier
            await SaveAdChildren(ou, savedOu.I3D, customerI3D, customerSiteI3D);

            // Recursively process nested OUs
            if (ou.OrganizationalUnits != null && ou.OrganizationalUnits.Count > 0)
            {
                foreach (var childOu in ou.OrganizationalUnits)
                {
                    // Recursion depth equals the nesting depth of the OU tree. Each level passes
                    // down the same customer, site, actor and service.
                    await SaveOrganizationalUnitRecursive(childOu, savedOu.I3D, customerI3D, customerSiteI3D, inventoryAppUser, ouBL);
                }
            }
        }

        /// <summary>
        /// Saves all AD children (users, groups, computers, etc.) for an OU.
        /// </summary>
        private async Task SaveAdChildren(AssetManagementADOrganizationalUnitDTO ou, int organizationalUnitI3D,
            int customerI3D, int customerSiteI3D)
        {
            // Save BuiltInDomains
            if (ou.ADBuiltInDomains != null && ou.ADBuiltInDomains.Count > 0)
            {
                // Eight kinds of AD objects are saved the same way. Each item gets the OU's stored
                // I3D plus the customer and site, then one save call per item. No AppUser is
                // passed to these saves.
                var bl = new AssetManagementADBuiltInDomainWebServiceBL(this.Session);
                foreach (var item in ou.ADBuiltInDomains)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADBuiltInDomain(item);
                }
            }

            // Save Computers
            if (ou.ADComputers != null && ou.ADComputers.Count > 0)
            {
                // Computers follow the same pattern as built-in domains; a null or empty list is
                // skipped.
                var bl = new AssetManagementADComputerWebServiceBL(this.Session);
                foreach (var item in ou.ADComputers)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADComputer(item);
                }
            }

            // Save Contacts
            if (ou.ADContacts != null && ou.ADContacts.Count > 0)
            {
                // Contacts are linked to the stored OU id.
                var bl = new AssetManagementADContactWebServiceBL(this.Session);
                foreach (var item in ou.ADContacts)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADContact(item);
                }
            }

            // Save ForeignSecurityPrincipals
            if (ou.ADForeignSecurityPrincipals != null && ou.ADForeignSecurityPrincipals.Count > 0)
            {
                // Foreign security principals are saved one by one, like the other kinds.
                var bl = new AssetManagementADForeignSecurityPrincipalWebServiceBL(this.Session);
                foreach (var item in ou.ADForeignSecurityPrincipals)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADForeignSecurityPrincipal(item);
                }
            }

            // Save Groups
            if (ou.ADGroups != null && ou.ADGroups.Count > 0)
            {
                // Groups are stamped with the OU, customer and site before each save.
                var bl = new AssetManagementADGroupWebServiceBL(this.Session);
                foreach (var item in ou.ADGroups)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADGroup(item);
                }
            }

            // Save InetOrgPersons
            if (ou.ADInetOrgPersons != null && ou.ADInetOrgPersons.Count > 0)
            {
                // InetOrgPersons are saved one by one.
                var bl = new AssetManagementADInetOrgPersonWebServiceBL(this.Session);
                foreach (var item in ou.ADInetOrgPersons)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADInetOrgPerson(item);
                }
            }

            // Save Users
            if (ou.ADUsers != null && ou.ADUsers.Count > 0)
            {
                // Users are saved per item with the stored OU id, so users of a failed OU are
                // never reached.
                var bl = new AssetManagementADUserWebServiceBL(this.Session);
                foreach (var item in ou.ADUsers)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADUser(item);
                }
            }

            // Save Volumes
            if (ou.ADVolumes != null && ou.ADVolumes.Count > 0)
            {
                // Volumes are the last kind handled; this method makes no flush.
                var bl = new AssetManagementADVolumeWebServiceBL(this.Session);
                foreach (var item in ou.ADVolumes)
                {
                    item.OrganizationalUnitI3D = organizationalUnitI3D;
                    item.CustomerI3D = customerI3D;
                    item.CustomerSiteI3D = customerSiteI3D;
                    await bl.SaveAssetManagementADVolume(item);
                }
            }
        }

        /// <summary>
        /// Processes Backup Job commits.
        /// </summary>
        private async Task ProcessBackupJobCommit(BackupJobCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing Backup Job commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedJobs?.Count ?? 0, commit.RemovedJobs?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, _) = await GetCustomerInfoFromDevice(deviceI3D);

            // Jobs are tied to the customer, so a device without one skips backup jobs entirely.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping Backup Job commit", deviceI3D);
                return;
            }

            var bl = new AssetManagementBackupJobBL(this.Session);

            // Process removed jobs
            if (commit.RemovedJobs != null && commit.RemovedJobs.Count > 0)
            {
                // One delete per removed job with an I3D. Others are ignored.
                foreach (var job in commit.RemovedJobs.Where(j => j.I3D > 0))
                {
                    await bl.DeleteBackupJob(job.I3D);
                }
            }

            // Process added jobs
            if (commit.AddedJobs != null && commit.AddedJobs.Count > 0)
            {
                foreach (var job in commit.AddedJobs)
                {
                    // Only CustomerI3D is set on each job; no device id is assigned.
                    job.CustomerI3D = customerI3D;

                    // Every added job is mapped to a fresh entity with no lookup here.
                    // SaveBackupJob takes no save flag.
                    var entityToSave = ObjectMapper.Map<AssetManagementBackupJobDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementBackupJob>(job);
                    await bl.SaveBackupJob(entityToSave);
                }
            }
        }

        /// <summary>
        /// Processes Network Discovery commits.
        /// </summary>
        private async Task ProcessNetworkDiscoveryCommit(NetworkDiscoveryCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing Network Discovery commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedObjects?.Count ?? 0, commit.RemovedObjects?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, customerSiteI3D) = await GetCustomerInfoFromDevice(deviceI3D);

            // Discovery objects need both the customer and the site. Without a customer the
            // category is skipped.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping Network Discovery commit", deviceI3D);
                return;
            }

            var bl = new AssetManagementNetworkDiscoveryObjectWebServiceBL(this.Session);

            // Process removed objects
            if (commit.RemovedObjects != null && commit.RemovedObjects.Count > 0)
            {
                // Objects with a stored I3D are collected for one batch delete.
                var removedI3Ds = commit.RemovedObjects
                    .Where(o => o.I3D > 0)
                    .Select(o => o.I3D)
                    .ToList();

                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAssetManagementNetworkDiscoveryObjectsByFilter(new AssetManagementNetworkDiscoveryObjectFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added objects
            if (commit.AddedObjects != null && commit.AddedObjects.Count > 0)
            {
                foreach (var obj in commit.AddedObjects)
                {
                    // Customer and site are stamped on each object, the device id is not, and the
                    // list is saved in one call below.
                    obj.CustomerI3D = customerI3D;
                    obj.CustomerSiteI3D = customerSiteI3D;
                }
                await bl.SaveOrUpdateAssetManagementNetworkDiscoveryObjects(commit.AddedObjects);
            }
        }

        /// <summary>
        /// Processes SNMP commits.
        /// </summary>
        private async Task ProcessSnmpCommit(SnmpCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing SNMP commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedDevices?.Count ?? 0, commit.RemovedDevices?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, _) = await GetCustomerInfoFromDevice(deviceI3D);

            // SNMP details use only the customer; the site part of the tuple is discarded.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping SNMP commit", deviceI3D);
                return;
            }

            var bl = new AssetManagementSNMPDetailBL(this.Session);

            // Process removed devices
            if (commit.RemovedDevices != null && commit.RemovedDevices.Count > 0)
            {
                // Each removed detail with an I3D is deleted by its own call.
                foreach (var snmpDevice in commit.RemovedDevices.Where(d => d.I3D > 0))
                {
                    await bl.DeleteAssetManagementSNMPDetailById(snmpDevice.I3D);
                }
            }

            // Process added devices
            if (commit.AddedDevices != null && commit.AddedDevices.Count > 0)
            {
                foreach (var snmpDevice in commit.AddedDevices)
                {
                    // Only CustomerI3D is set, and each DTO is mapped to a new entity and saved
                    // with true.
                    snmpDevice.CustomerI3D = customerI3D;

                    var entityToSave = ObjectMapper.Map<AssetManagementSNMPDetailDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementSNMPDetail>(snmpDevice);
                    await bl.SaveAssetManagementSNMPDetail(entityToSave, true);
                }
            }
        }

        /// <summary>
        /// Processes Azure User commits.
        /// </summary>
        private async Task ProcessAzureUserCommit(AzureUserCommitDTO commit, int deviceI3D)
        {
            if (commit == null || !commit.HasChanges())
            {
                return;
            }

            Logger.Debug("Processing Azure User commit: {AddedCount} added, {RemovedCount} removed",
                commit.AddedUsers?.Count ?? 0, commit.RemovedUsers?.Count ?? 0);

            // Look up customer info from device
            var (customerI3D, customerSiteI3D) = await GetCustomerInfoFromDevice(deviceI3D);

            // Azure users take both the customer and the site from the device.
            if (customerI3D == 0)
            {
                Logger.Warn("Could not determine CustomerI3D for device {DeviceI3D}, skipping Azure User commit", deviceI3D);
                return;
            }

            var bl = new AzureUserActiveDirectoryBL(this.Session);

            // Process removed users
            if (commit.RemovedUsers != null && commit.RemovedUsers.Count > 0)
            {
                // Users with a stored I3D are deleted together through one filter.
                var removedI3Ds = commit.RemovedUsers
                    .Where(u => u.I3D > 0)
                    .Select(u => u.I3D)
                    .ToList();

                if (removedI3Ds.Count > 0)
                {
                    await bl.DeleteAzureUserActiveDirectoryByFilter(new TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter.AzureUserActiveDirectoryFilter
                    {
                        I3Ds = removedI3Ds
                    });
                }
            }

            // Process added users
            if (commit.AddedUsers != null && commit.AddedUsers.Count > 0)
            {
                // Select is lazy: the customer and site assignments and the mapping run only when
                // ToList enumerates. ToList is what makes them happen exactly once before the
                // save; a bare Select would rerun them on every enumeration.
                var entities = commit.AddedUsers.Select(user =>
                {
                    user.CustomerI3D = customerI3D;
                    user.CustomerSiteI3D = customerSiteI3D;
                    return ObjectMapper.Map<TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.AzureUserActiveDirectoryDTO, Bradefen.Data.Entities.Monitoring.Azure.AzureUserActiveDirectory>(user);
                }).ToList();

                // The mapped entities go to the service in one call, which decides between insert
                // and update.
                await bl.SaveOrUpdateAzureUserActiveDirectory(entities);
            }
        }

        /// <summary>
        /// Processes memory snapshot from commit (if Memory snapshot array exists).
        /// Falls back to MemoryCommit (added/removed) if no snapshot is available.
        /// </summary>
        private async Task ProcessMemorySnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            // A non-empty Memory list is treated as the complete set. All of the device's modules
            // are deleted, and each listed module is inserted as a new entity, so module I3Ds
            // change with every snapshot. An empty list does not mean no memory: it falls to the
            // diff path, as null does.
            if (commit.Memory != null && commit.Memory.Count > 0)
            {
                Logger.Debug("Processing memory snapshot: {Count} modules", commit.Memory.Count);

                var webServiceBL = new AssetManagementMemoryWebServiceBL(this.Session);
                var memoryBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementMemoryBL(this.Session);

                // Delete all old memory modules for this device first
                await webServiceBL.DeleteAssetManagementMemoryByFilter(new global::Bradefen.Interfaces.Monitoring.AssetManagement.Filters.AssetManagementMemoryFilter
                {
                    // The delete covers every stored module of this device, not only those listed.
                    DeviceI3Ds = new List<int> { deviceI3D }
                });

                // Save new memory modules
                foreach (var memory in commit.Memory)
                {
                    memory.DeviceI3D = deviceI3D;
                    // The one-argument Map is used, with no lookup: every module becomes a fresh
                    // entity.
                    var entityToSave = ObjectMapper.Map<AssetManagementMemoryDTO, Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementMemory>(memory);
                    await memoryBL.SaveAssetManagementMemory(entityToSave, false);
                }

                // Both the delete and the inserts are pushed by this single flush.
                await Session.FlushChanges();
            }
            else
            {
                // Fall back to MemoryCommit (added/removed)
                await ProcessMemoryCommit(commit.MemoryCommit, deviceI3D);
            }
        }

        /// <summary>
        /// Processes device snapshot from commit.
        /// </summary>
        private async Task ProcessDeviceSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            // A null or empty Device list leaves the stored device row unchanged.
            if (commit.Device == null || commit.Device.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing device snapshot: {Count} items", commit.Device.Count);

            var deviceBL = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementDeviceBL(this.Session);
            // Only the first element is used; any further entries are ignored.
            var deviceDto = commit.Device.FirstOrDefault();

            // A null first element ends the step without an update.
            if (deviceDto == null)
            {
                return;
            }

            // The device row must already exist. This step only updates it and never creates one.
            var entity = await deviceBL.GetAssetManagementDeviceById(deviceI3D);
            if (entity == null)
            {
                Logger.Warn("Device {DeviceI3D} not found, skipping device snapshot", deviceI3D);
                return;
            }

            // Update scalar fields via entity
            entity.ShortName = deviceDto.ShortName;
            entity.Model = deviceDto.Model;
            entity.Manufacturer = deviceDto.Manufacturer;
            entity.SerialNumber = deviceDto.SerialNumber;
            // DeviceClass is filled in only when the stored value is empty, so a class already set
            // is kept. The other fields assigned here are overwritten, even with null values from
            // the DTO.
            if (string.IsNullOrEmpty(entity.DeviceClass)) entity.DeviceClass = deviceDto.DeviceClass;
            entity.Domain = deviceDto.Domain;
            entity.UserName = deviceDto.UserName;
            entity.LastBoot = deviceDto.LastBoot;
            entity.CometDeviceId = deviceDto.CometDeviceId;
            // Saved with false; the flush at the end pushes this change together with the
            // LastUpdate save.
            await deviceBL.SaveAssetManagementDevice(entity, false);

            // Update LastUpdate via existing entity update method
            if (deviceDto.LastUpdate.HasValue)
            {
                // LastUpdate is saved through a separate entity holding only I3D and LastUpdate,
                // and only when the DTO supplies a value.
                await deviceBL.SaveAssetManagementDeviceLastUpdateEntity(new Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementDeviceLastUpdateEntity
                {
                    I3D = deviceI3D,
                    LastUpdate = deviceDto.LastUpdate.Value
                });
            }

            // This flush covers the device save and the optional LastUpdate save.
            await this.Session.FlushChanges();
        }

        /// <summary>
        /// Processes OS snapshot from commit.
        /// </summary>
        private async Task ProcessOSSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            // An empty or null OS list skips the step, so stored OS data is kept.
            if (commit.OperatingSystem == null || commit.OperatingSystem.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing OS snapshot: {Count} items", commit.OperatingSystem.Count);

            var osBL = new AssetManagementOSWebServiceBL(this.Session);
            foreach (var os in commit.OperatingSystem)
            {
                // Each OS entry gets this device's id and goes to UpdateOS on its own. Stored
                // entries missing from the list are not deleted here.
                os.DeviceI3D = deviceI3D;
                await osBL.UpdateOS(os);
            }
        }

        /// <summary>
        /// Processes drivers snapshot from commit (uses smart change detection).
        /// </summary>
        private async Task ProcessDriversSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            if (commit.Drivers == null || commit.Drivers.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing drivers snapshot: {Count} items", commit.Drivers.Count);

            // The whole list goes to the service together with the device id. Unlike the other
            // snapshots, this method does not set the device id on each driver.
            var driverBL = new AssetManagementDriverWebServiceBL(this.Session);
            // Use smart WebService method for change detection
            await driverBL.SmartSaveOrUpdateDrivers(commit.Drivers, deviceI3D);
        }

        /// <summary>
        /// Processes physical drives snapshot from commit.
        /// </summary>
        private async Task ProcessPhysicalDrivesSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            if (commit.PhysicalDrives == null || commit.PhysicalDrives.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing physical drives snapshot: {Count} items", commit.PhysicalDrives.Count);

            var physicalDriveBL = new AssetManagementPhysicalDriveWebServiceBL(this.Session);
            foreach (var drive in commit.PhysicalDrives)
            {
                // Each drive gets this device's id and is passed to UpdatePhysicalDrive on its
                // own; no deletes happen here.
                drive.DeviceI3D = deviceI3D;
                await physicalDriveBL.UpdatePhysicalDrive(drive);
            }
        }

        /// <summary>
        /// Processes mapped drives snapshot from commit.
        /// </summary>
        private async Task ProcessMappedDrivesSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            if (commit.MappedDrives == null || commit.MappedDrives.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing mapped drives snapshot: {Count} items", commit.MappedDrives.Count);

            var mappedDriveBL = new AssetManagementMappedDriveWebServiceBL(this.Session);
            foreach (var drive in commit.MappedDrives)
            {
                // Mapped drives are updated one by one with the device id set, like physical
                // drives.
                drive.DeviceI3D = deviceI3D;
                await mappedDriveBL.UpdateMappedDrive(drive);
            }
        }

        /// <summary>
        /// Processes ports snapshot from commit.
        /// </summary>
        private async Task ProcessPortsSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            if (commit.Ports == null || commit.Ports.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing ports snapshot: {Count} items", commit.Ports.Count);

            // Ports are handled like drivers and network discovery: one service call for the whole
            // list.
            var portBL = new AssetManagementPortWebServiceBL(this.Session);
            foreach (var port in commit.Ports)
            {
                // The device id is set on every port before the single call below.
                port.DeviceI3D = deviceI3D;
            }
            // Save the whole list in one call
            await portBL.SaveOrUpdatePortList(commit.Ports);
        }

        /// <summary>
        /// Processes network adapter configurations snapshot from commit.
        /// </summary>
        private async Task ProcessNetworkAdapterConfigurationsSnapshot(InventoryCommitDTO commit, int deviceI3D)
        {
            // A null or empty list leaves stored adapter configurations as they are.
            if (commit.NetworkAdapterConfigurations == null || commit.NetworkAdapterConfigurations.Count <= 0)
            {
                return;
            }

            Logger.Debug("Processing network adapter configurations snapshot: {Count} items", commit.NetworkAdapterConfigurations.Count);

            // Resolve parent adapter IDs: each config references a parent adapter via DeviceId,
            // so match against the adapter entities of this device.
            var adapters = await this.Session.GetGenericDAO<global::Bradefen.Data.Entities.Monitoring.Nable.Assets.AssetManagementNetworkAdapter>().Query()
                .Where(a => a.DeviceI3D == deviceI3D)
                .ToListAsync();

            // Each configuration is resolved against adapters already stored for this device,
            // including those flushed by the adapters step earlier in ProcessCommit.
            foreach (var config in commit.NetworkAdapterConfigurations)
            {
                // config.DeviceId is compared with the adapter's DeviceID using ==, which is
                // ordinal and case-sensitive; the first match wins and 0 means none. Example: a
                // configuration with DeviceId "7" and a stored adapter with DeviceID "7" and I3D
                // 42 gets NetworkAdapterI3D 42; DeviceId "8" with no such adapter gets 0.
                config.NetworkAdapterI3D = adapters.FirstOrDefault(a => a.I3D != 0 && a.DeviceID == config.DeviceId)?.I3D ?? 0;
            }

            // Configurations with no parent adapter are dropped without a log entry.
            var configsToSave = commit.NetworkAdapterConfigurations.Where(x => x.NetworkAdapterI3D != 0).ToList();
            if (configsToSave.Count > 0)
            {
                var bl = new AssetManagementNetworkAdapterWebServiceBL(this.Session);
                // Only configurations with a resolved parent are saved, in one call. When none
                // resolve, the service is not called at all.
                await bl.SaveOrUpdateAssetManagementNetworkAdapterConfiguration(configsToSave);
            }
        }
    }
}
