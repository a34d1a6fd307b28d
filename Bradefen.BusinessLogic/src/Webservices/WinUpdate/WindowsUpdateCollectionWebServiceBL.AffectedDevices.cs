/*
 * Gathers the asset-management devices targeted by a set of Windows Update policy assignments.
 * Each assignment kind (explicit device, device category, site, customer, global) has its own
 * query, and the results are appended to one list, so a device matched by several assignments
 * appears once per match.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate
{
	public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
	{
		private async Task<List<AssetManagementDevice>> GetAllAffectedDevice(List<WindowsUpdatePolicyAssignmentDTO> assignments)
		{
			List<AssetManagementDevice> allAffectedDevice = new();
			// An empty assignment list returns the empty list without any query.
			if (!assignments.EmptyIfNull().Any())
			{
				return allAffectedDevice;
			}
			if (assignments.Any(x => x.DeviceI3D != null))
			{
				// All explicit device IDs go into one query rather than one per assignment.
				List<int?> deviceI3Ds = assignments.Where(y => y.DeviceI3D != null).Select(f => f.DeviceI3D).ToList();
				allAffectedDevice.AddRange(await this.Session.GetGenericDAO<AssetManagementDevice>().GetList(x => deviceI3Ds.Contains(x.I3D)));
			}
			if (assignments.Any(x => x.DeviceCategory != null))
			{
				foreach (var assignment in assignments.Where(x => x.DeviceCategory != null))
				{
					// Only the workstation category maps to "Workstation"; every other category
					// value selects "Server" devices of the assignment's customer and site.
					allAffectedDevice.AddRange(await this.Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == assignment.CustomerI3D && x.CustomerSiteI3D == assignment.CustomerSiteI3D && x.DeviceClass.Equals((int?)assignment.DeviceCategory == (int?)ChecklistVirtualObjectKind.Workstation ? "Workstation" : "Server")));
				}
			}
			// Site-wide scope applies only when the assignment names neither a device nor a
			// category.
			if (assignments.Any(x => x.CustomerSiteI3D != null && x.DeviceCategory == null && x.DeviceI3D == null))
			{
				foreach (var assignment in assignments.Where(x => x.CustomerSiteI3D != null && x.DeviceCategory == null && x.DeviceI3D == null))
				{
					allAffectedDevice.AddRange(await this.Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == assignment.CustomerI3D && x.CustomerSiteI3D == assignment.CustomerSiteI3D));
				}
			}
			// Customer-wide scope requires site, category and device all to be null.
			if (assignments.Any(x => x.CustomerI3D != null && x.CustomerSiteI3D == null && x.DeviceCategory == null && x.DeviceI3D == null))
			{
				foreach (var assignment in assignments.Where(x => x.CustomerI3D != null && x.CustomerSiteI3D == null && x.DeviceCategory == null && x.DeviceI3D == null))
				{
					allAffectedDevice.AddRange(await this.Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == assignment.CustomerI3D));
				}
			}
			if (assignments.Any(x => x.IsGlobal))
			{
				// One query for all devices, however many assignments are global.
				allAffectedDevice.AddRange(await this.Session.GetGenericDAO<AssetManagementDevice>().GetList());
			}
			return allAffectedDevice;
		}
	}
}
