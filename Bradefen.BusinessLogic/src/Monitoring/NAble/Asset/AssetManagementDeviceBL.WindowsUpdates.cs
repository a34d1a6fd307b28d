/*
 * Reads and writes the Windows update history entries and update jobs of devices through the
 * session's generic DAO. The filter methods copy each filter value into a local and build one
 * predicate in which an unset value makes its clause true, so every criterion goes into a single
 * query. The batch saves await each entity's save before starting the next and return the results
 * in input order.
 */
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// The Windows update history of the devices and the update installation jobs sent to them.
    /// </summary>
    public partial class AssetManagementDeviceBL
    {
        public async Task<IList<AssetManagementWindowsUpdateHistory>> GetWindowsUpdateHistoryByDevice(int deviceI3D)
        {
            return await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetList(x => x.DeviceI3D == deviceI3D);
        }

        public async Task<IList<AssetManagementWindowsUpdateHistory>> GetWindowsUpdateHistoryByUpdateGUID(string updateGUID)
        {
            return await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetList(x => x.UpdateGUID == updateGUID);
        }

        /// <summary>
        /// No restriction: every history entry in storage is loaded.
        /// </summary>
        public async Task<IList<AssetManagementWindowsUpdateHistory>> GetWindowsUpdateHistory()
        {
            return await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetList();
        }

        /// <summary>
        /// The history entries that match every criterion the filter sets; the dates bound the
        /// installation time (both inclusive).
        /// </summary>
        public async Task<List<AssetManagementWindowsUpdateHistory>> GetWindowsUpdateHistoryByFilter(AssetManagementWindowsUpdateHistoryFilter filter)
        {
            // Null lists become empty ones so that the Count == 0 test below means no restriction;
            // an empty list from the caller therefore restricts nothing either.
            var i3Ds = filter.I3Ds ?? new List<int>();
            var updateGUIDs = filter.UpdateGUIDs ?? new List<string>();
            var deviceI3Ds = filter.DeviceI3Ds ?? new List<int>();
            // A null filter throws here, since its members are read directly.
            var fromDate = filter.FromDate;
            var toDate = filter.ToDate;
            var isInstalled = filter.IsInstalled;
            var isHidden = filter.IsHidden;
            // Example: I3Ds holding 4 and 5, IsHidden false, everything else unset, keeps the
            // entries with key 4 or 5 that are not hidden; FromDate alone keeps entries installed
            // at or after it.
            Expression<Func<AssetManagementWindowsUpdateHistory, bool>> where = x =>
                (i3Ds.Count == 0 || i3Ds.Contains(x.I3D)) &&
                (updateGUIDs.Count == 0 || updateGUIDs.Contains(x.UpdateGUID)) &&
                (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(x.DeviceI3D)) &&
                (fromDate == null || x.InstallationTime >= fromDate) &&
                (toDate == null || x.InstallationTime <= toDate) &&
                (isInstalled == null || x.IsInstalled == isInstalled) &&
                (isHidden == null || x.IsHidden == isHidden);
            // ToList turns the DAO's IList into the List this method returns.
            return (await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetList(where)).ToList();
        }

        public async Task<IList<AssetManagementWindowsUpdateHistory>> SaveOrUpdateWindowsUpdateHistorys(List<AssetManagementWindowsUpdateHistory> entities)
        {
            var dao = Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>();
            var saved = new List<AssetManagementWindowsUpdateHistory>();
            foreach (var entity in entities)
            {
                // The saves run one after another; if one throws, the loop stops, and the entities
                // before it have already gone to the DAO.
                saved.Add(await dao.SaveOrUpdate(entity));
            }
            return saved;
        }

        /// <summary>
        /// The jobs of the filter's update, device and state (each when set).
        /// </summary>
        public async Task<IList<AssetManagementWindowsUpdateJob>> GetWindowsUpdateJobByFilter(WindowsUpdateJobFilter filter)
        {
            // Same pattern as the history filter: a null value drops its clause, so a filter with
            // nothing set returns every job.
            var updateGUID = filter.UpdateGUID;
            var deviceI3D = filter.DeviceI3D;
            var jobState = filter.JobState;
            return await Session.GetGenericDAO<AssetManagementWindowsUpdateJob>().GetList(x =>
                (updateGUID == null || x.UpdateGUID == updateGUID) &&
                (deviceI3D == null || x.DeviceI3D == deviceI3D) &&
                (jobState == null || x.JobState == jobState));
        }

        public async Task<AssetManagementWindowsUpdateJob> SaveOrUpdateWindowsUpdateJob(AssetManagementWindowsUpdateJob entity)
        {
            return await Session.GetGenericDAO<AssetManagementWindowsUpdateJob>().SaveOrUpdate(entity);
        }

        public async Task<List<AssetManagementWindowsUpdateJob>> SaveOrUpdateWindowsUpdateJobs(List<AssetManagementWindowsUpdateJob> entities)
        {
            var saved = new List<AssetManagementWindowsUpdateJob>();
            foreach (var entity in entities)
            {
                // Each job goes through SaveOrUpdateWindowsUpdateJob, so both paths store a job in
                // the same way.
                saved.Add(await SaveOrUpdateWindowsUpdateJob(entity));
            }
            return saved;
        }
    }
}
