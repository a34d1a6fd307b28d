/*
 * Removes Windows Update data for a set of devices in stages. It first asks
 * AssetManagementWindowsUpdateBL to delete the devices' Windows updates, then collects the update
 * identifiers that the devices' information rows point at. It keeps only those identifiers that no
 * other device still references, and deletes those updates along with any categories left with no
 * remaining update. The devices' information and history rows are deleted last. Every query and
 * delete runs in chunks of BulkInClauseChunkSize ids against the same Session.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.WinUpdate;
using Bradefen.Data.Entities.WinUpdate.Update;
using Bradefen.Interfaces.BL;
using NHibernate;
using NHibernate.Criterion;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL : BaseBL
    {
        private async Task CleanWindowsUpdateDataForDevicesAsync(List<int> deviceI3Ds)
        {
            Guard.NotNull(deviceI3Ds, "deviceI3Ds");
            // Non-positive ids are dropped and duplicates removed, so [3, 3, -1, 7] becomes [3,
            // 7]. If nothing is left, all later work is skipped.
            var filteredDeviceI3Ds = deviceI3Ds.Where(x => x > 0).Distinct().ToList();
            if (filteredDeviceI3Ds.Count == 0)
            {
                return;
            }

            foreach (var chunk in filteredDeviceI3Ds.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                // A new BL on the same Session does this first deletion for each chunk. Its result
                // is only logged on error, so a failed chunk does not stop the later steps.
                var deleteWindowsUpdateResult = await new AssetManagementWindowsUpdateBL(Session)
                    .DeleteWindowsUpdatesByFilter(new AssetManagementWindowsUpdateFilter
                    {
                        DeviceI3Ds = chunkList
                    });

                if (deleteWindowsUpdateResult.Status == ResultStatus.Error)
                {
                    _logger.Error(deleteWindowsUpdateResult.Error, $"Delete Device -> Delete Windows Updates -> {deleteWindowsUpdateResult.Message}");
                }
            }

            // The string UpdateIDs from every chunk go into one set, so an update shared by two of
            // the devices is counted once. Rows with a null UpdateID are skipped.
            var linkedUpdateIds = new HashSet<string>();
            foreach (var chunk in filteredDeviceI3Ds.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                var linkedInfos = await Session.GetSession().QueryOver<WindowsUpdateDeviceInformation>()
                    .Where(Restrictions.In(Projections.Property<WindowsUpdateDeviceInformation>(info => info.DeviceI3D), chunkList))
                    .ListAsync<WindowsUpdateDeviceInformation>();

                foreach (var info in linkedInfos)
                {
                    if (info.UpdateID != null)
                    {
                        linkedUpdateIds.Add(info.UpdateID);
                    }
                }
            }

            // When no device row names an update, only the history rows are deleted before
            // returning. On this path the device information and update tables are not touched.
            if (linkedUpdateIds.Count == 0)
            {
                foreach (var chunk in filteredDeviceI3Ds.Batch(BulkInClauseChunkSize))
                {
                    var chunkList = chunk.ToList();
                    await Session.GetGenericDAO<WindowsUpdateHistory>().DeleteByLong<WindowsUpdateHistory>(history => chunkList.Contains(history.DeviceI3D));
                }
                return;
            }

            var linkedUpdateIdList = linkedUpdateIds.ToList();
            var updates = new List<WindowsUpdate>();
            // Loads the WindowsUpdate rows by their string UpdateID. The later deletes use each
            // row's numeric I3D instead.
            foreach (var chunk in linkedUpdateIdList.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                var batchUpdates = await Session.GetSession().QueryOver<WindowsUpdate>()
                    .Where(Restrictions.In(Projections.Property<WindowsUpdate>(update => update.UpdateID), chunkList))
                    .ListAsync<WindowsUpdate>();

                updates.AddRange(batchUpdates);
            }

            // Despite its name, this holds the devices being cleaned. It is used to exclude them,
            // so an information row from any device outside this set marks its UpdateID as still
            // in use.
            var otherDeviceInfoIds = filteredDeviceI3Ds.ToHashSet();
            var otherDeviceLinkedUpdateIds = new HashSet<string>();

            // Distinct is needed because more than one WindowsUpdate row can carry the same
            // UpdateID.
            var linkedUpdateIdUnique = updates.Select(u => u.UpdateID).Distinct().ToList();
            foreach (var chunk in linkedUpdateIdUnique.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                var otherDeviceInfos = await Session.GetSession().QueryOver<WindowsUpdateDeviceInformation>()
                    .Where(Restrictions.In(Projections.Property<WindowsUpdateDeviceInformation>(info => info.UpdateID), chunkList))
                    .ListAsync<WindowsUpdateDeviceInformation>();

                foreach (var otherInfo in otherDeviceInfos)
                {
                    if (otherInfo.UpdateID != null && !otherDeviceInfoIds.Contains(otherInfo.DeviceI3D))
                    {
                        otherDeviceLinkedUpdateIds.Add(otherInfo.UpdateID);
                    }
                }
            }

            // Example: if U5 is linked only to devices 3 and 7, it is removable. If device 9 also
            // has a row for U5, it is kept.
            var removableUpdates = updates.Where(u => !otherDeviceLinkedUpdateIds.Contains(u.UpdateID)).ToList();
            var updateCategoryLinks = new List<WindowsUpdateCategoryToUpdate>();

            // These are the numeric I3D keys of the updates being deleted. Category links refer to
            // updates through these keys, not through UpdateID.
            var updateIdsToDelete = removableUpdates.Select(u => u.I3D).ToList();
            foreach (var chunk in updateIdsToDelete.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                var batchCategoryLinks = await Session.GetSession().QueryOver<WindowsUpdateCategoryToUpdate>()
                    .Where(Restrictions.In(Projections.Property<WindowsUpdateCategoryToUpdate>(link => link.WindowsUpdateI3D), chunkList))
                    .ListAsync<WindowsUpdateCategoryToUpdate>();

                updateCategoryLinks.AddRange(batchCategoryLinks);
            }

            var categoryIds = updateCategoryLinks
                .Select(l => l.WindowsUpdateCategoryI3D)
                .Distinct()
                .ToList();

            // Despite its name, this holds full link rows for every category found above. It
            // includes links to updates that are not being deleted, which the grouping below needs
            // in order to judge each category.
            var otherCategoryUpdateIds = new List<WindowsUpdateCategoryToUpdate>();
            foreach (var chunk in categoryIds.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                var batchOtherCategoryLinks = await Session.GetSession().QueryOver<WindowsUpdateCategoryToUpdate>()
                    .Where(Restrictions.In(Projections.Property<WindowsUpdateCategoryToUpdate>(link => link.WindowsUpdateCategoryI3D), chunkList))
                    .ListAsync<WindowsUpdateCategoryToUpdate>();

                otherCategoryUpdateIds.AddRange(batchOtherCategoryLinks);
            }

            // A category counts as removable only when every link row for it, across all updates,
            // belongs to an update being deleted. With links C1→U5 and C1→U9 it is deleted when
            // both U5 and U9 are being deleted, and kept when only U5 is.
            var categoryIdsWithOnlyThisUpdate = otherCategoryUpdateIds
                .GroupBy(l => l.WindowsUpdateCategoryI3D)
                .Where(g => g.All(l => updateIdsToDelete.Contains(l.WindowsUpdateI3D)))
                .Select(g => g.Key)
                .ToList();

            // Categories are deleted before the link rows that point at them. Both passes walk the
            // same chunks.
            if (categoryIdsWithOnlyThisUpdate.Count > 0)
            {
                foreach (var chunk in categoryIdsWithOnlyThisUpdate.Batch(BulkInClauseChunkSize))
                {
                    var chunkList = chunk.ToList();
                    await Session.GetGenericDAO<WindowsUpdateCategory>().Delete<WindowsUpdateCategory>(category => chunkList.Contains(category.I3D));
                }

                foreach (var chunk in categoryIdsWithOnlyThisUpdate.Batch(BulkInClauseChunkSize))
                {
                    var chunkList = chunk.ToList();
                    await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().DeleteByLong<WindowsUpdateCategoryToUpdate>(link => chunkList.Contains(link.WindowsUpdateCategoryI3D));
                }
            }

            // Within each chunk, the update's remaining category links are deleted first and then
            // the update rows, so no link in that chunk is left pointing at a deleted update.
            if (removableUpdates.Count > 0)
            {
                var removableIds = removableUpdates.Select(u => u.I3D).ToList();
                foreach (var chunk in removableIds.Batch(BulkInClauseChunkSize))
                {
                    var chunkList = chunk.ToList();
                    await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().DeleteByLong<WindowsUpdateCategoryToUpdate>(link => chunkList.Contains(link.WindowsUpdateI3D));
                    await Session.GetGenericDAO<WindowsUpdate>().Delete<WindowsUpdate>(update => chunkList.Contains(update.I3D));
                }
            }

            // Device information rows were read above to decide which updates are shared. This
            // delete must stay after that check, or shared updates could be treated as removable.
            foreach (var chunk in filteredDeviceI3Ds.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().DeleteByLong<WindowsUpdateDeviceInformation>(info => chunkList.Contains(info.DeviceI3D));
            }

            // History rows go last. The early-return path above deletes them the same way, so both
            // paths end with the devices' history removed.
            foreach (var chunk in filteredDeviceI3Ds.Batch(BulkInClauseChunkSize))
            {
                var chunkList = chunk.ToList();
                await Session.GetGenericDAO<WindowsUpdateHistory>().DeleteByLong<WindowsUpdateHistory>(history => chunkList.Contains(history.DeviceI3D));
            }
        }
    }
}
