/*
 * Removes a device's Windows update data from the database, deleting dependent rows before the
 * rows they point to. The method first calls a filtered delete in AssetManagementWindowsUpdateBL.
 * It then loads the device's update-information rows, finds the updates they reference and keeps
 * only the updates that no other device links to. Next it deletes categories left without links,
 * the category links of those updates, the updates themselves, the device's information rows and
 * finally its update history. Most ID lists are queried or deleted in batches of 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Mail;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.WinUpdate;
using Bradefen.Data.Entities.WinUpdate.Update;
using Bradefen.DAO;
using Bradefen.Gateway;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic;
using Bitdefender.Net.Contracts.Models;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using NHibernate.Criterion;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
	/// <summary>
	///     Business logic for asset management devices.
	/// </summary>
	public partial class AssetManagementDeviceBL : BaseBL
	{
		public async Task DeleteDeviceAndChildsFromDatabase(int deviceI3D)
		{
			// Zero or negative IDs are rejected before any query runs.
			Guard.NotNegativeOrZero(deviceI3D, nameof(deviceI3D));

			AssetManagementWindowsUpdateBL windowsUpdateBl = new AssetManagementWindowsUpdateBL(Session);
			Result result = await windowsUpdateBl.DeleteWindowsUpdatesByFilter(new AssetManagementWindowsUpdateFilter
			{
				DeviceI3Ds = new List<int>
				{
					deviceI3D
				}
			});
			// An error from the filtered delete is only logged, and the rest of the cleanup still
			// runs.
			if (result.Status == ResultStatus.Error)
			{
				_logger.Error(result.Error, $"Delete Device -> Delete Windows Updates -> {result.Message}");
			}

			// These rows are loaded once and reused: they supply the update IDs here and the row
			// IDs deleted near the end.
			IList<WindowsUpdateDeviceInformation> wuDeviceInformations = Session.GetSession().QueryOver<WindowsUpdateDeviceInformation>().Where(deviceInfo => deviceInfo.DeviceI3D == deviceI3D).List();
			List<WindowsUpdate> matchingWindowsUpdateEntities = new List<WindowsUpdate>();
			// Update IDs are made distinct and split into chunks of 500, so 1,200 distinct IDs
			// become three queries of 500, 500 and 200.
			foreach (List<string> wuDeviceInforationBatch in wuDeviceInformations.DistinctBy(info => info.UpdateID).Select(info => info.UpdateID).Batch(500))
			{
				matchingWindowsUpdateEntities.AddRange(Session.GetSession().QueryOver<WindowsUpdate>().Where(update => update.UpdateID.IsIn(wuDeviceInforationBatch)).List());
			}

			List<WindowsUpdateDeviceInformation> listOfUpdateLinksByOtherDevices = new List<WindowsUpdateDeviceInformation>();

			foreach (List<string> matchingWindowsUpdateEntitiesBatch in matchingWindowsUpdateEntities.DistinctBy(update => update.UpdateID).Select(update => update.UpdateID).Batch(500))
			{
				// Links held by other devices are gathered for the same updates; rows of the
				// device being deleted are excluded.
				listOfUpdateLinksByOtherDevices.AddRange(Session.GetSession().QueryOver<WindowsUpdateDeviceInformation>().Where(
														  deviceInfo => deviceInfo.DeviceI3D != deviceI3D && deviceInfo.UpdateID.IsIn(matchingWindowsUpdateEntitiesBatch)).List());
			}

			// An update is kept when any other device still links it. If the device has updates A
			// and B and another device also links A, only B is deleted.
			List<WindowsUpdate> updatesToDelete = matchingWindowsUpdateEntities.Where(update => listOfUpdateLinksByOtherDevices.All(info => info.UpdateID != update.UpdateID)).ToList();

			List<WindowsUpdateCategoryToUpdate> categoryLinks = new List<WindowsUpdateCategoryToUpdate>();
			foreach (List<int> updatesToDeleteBatch in updatesToDelete.Select(update => update.I3D).Batch(500))
			{
				// Only links belonging to updates being deleted are collected; these same rows are
				// deleted one by one further down.
				categoryLinks.AddRange(Session.GetSession().QueryOver<WindowsUpdateCategoryToUpdate>().Where(link => link.WindowsUpdateI3D.IsIn(updatesToDeleteBatch)).List());
			}

			List<WindowsUpdateCategory> categories = new List<WindowsUpdateCategory>();
			foreach (List<int> categoriesBatch in categoryLinks.DistinctBy(catLinks => catLinks.WindowsUpdateCategoryI3D).Select(catLinks => catLinks.WindowsUpdateCategoryI3D).Batch(500))
			{
				categories.AddRange(Session.GetSession().QueryOver<WindowsUpdateCategory>().Where(cat => cat.I3D.IsIn(categoriesBatch)).List());
			}

			List<WindowsUpdateCategoryToUpdate> linksPointingToCategories = new List<WindowsUpdateCategoryToUpdate>();
			foreach (List<int> categoryLinksBatch in categories.Select(cat => cat.I3D).Batch(500))
			{
				// This reloads every link for those categories, including links from updates that
				// are kept, so the orphan check can see them.
				linksPointingToCategories.AddRange(Session.GetSession().QueryOver<WindowsUpdateCategoryToUpdate>().Where(link => link.WindowsUpdateCategoryI3D.IsIn(categoryLinksBatch)).List());
			}

			// A category counts as orphaned only when every link pointing to it belongs to an update
			// being deleted. For example, a category linked to updates 7 and 9 is removed when both
			// updates are being deleted.
			IGrouping<int, WindowsUpdateCategoryToUpdate>[] orphanedCategories = linksPointingToCategories.GroupBy(cat => cat.WindowsUpdateCategoryI3D)
				.Where(grouped => grouped.All(link => updatesToDelete.Any(update => update.I3D == link.WindowsUpdateI3D))).ToArray();
			List<int> categoryIDs = orphanedCategories.Select(key => key.Key).ToList();
			if (categoryIDs.Any())
			{
				foreach (List<int> nhibernateIsMentallyChallengedBatch in categoryIDs.Batch(500))
				{
					// Each batch gets its own predicate: it starts from an always-true expression
					// and ANDs on the batch's membership test.
					Expression<Func<WindowsUpdateCategory, bool>> batchExpression = cat => true;
					batchExpression = batchExpression.And(cat => nhibernateIsMentallyChallengedBatch.Contains(cat.I3D));

					await Session.GetGenericDAO<WindowsUpdateCategory>().Delete(batchExpression);
				}
			}

			// Links to deleted updates are deleted one row at a time, after orphaned categories.
			foreach (WindowsUpdateCategoryToUpdate link in categoryLinks)
			{
				await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().DeleteByLong<WindowsUpdateCategoryToUpdate>(linkToUpdateCat => linkToUpdateCat.I3D == link.I3D);
			}

			if (updatesToDelete.Any())
			{
				// Updates are deleted only after their category links have been removed.
				foreach (List<int> updatesToDeleteBatch in updatesToDelete.Select(utd => utd.I3D).Batch(500))
				{
					await Session.GetGenericDAO<WindowsUpdate>().Delete<WindowsUpdate>(update => updatesToDeleteBatch.Contains(update.I3D));
				}
			}

			// When the device has no information rows, the method returns here, so its update
			// history is not deleted.
			if (!wuDeviceInformations.Any())
			{
				return;
			}

			foreach (List<long> wuDeviceInforationI3DBatch in wuDeviceInformations.Select(ditd => ditd.I3D).Batch(500))
			{
				await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().DeleteByLong<WindowsUpdateDeviceInformation>(update => wuDeviceInforationI3DBatch.Contains(update.I3D));
			}

			// History is removed in one call by device ID, not by batches of row IDs.
			await Session.GetGenericDAO<WindowsUpdateHistory>().DeleteByLong<WindowsUpdateHistory>(history => history.DeviceI3D == deviceI3D);
		}
	}
}
