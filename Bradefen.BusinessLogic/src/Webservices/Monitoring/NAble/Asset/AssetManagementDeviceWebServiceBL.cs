/*
 * Serves the asset-management web service layer for Windows updates: device update policies,
 * update history and update jobs. Each method checks its arguments with Guard, hands the request
 * to the device business logic, and converts the entities it gets back to DTOs, or converts DTOs
 * to entities before saving. Policy lookup by device walks a fixed chain of queries that runs from
 * most specific to least specific and stops at the first match. Deleting a single policy first
 * reads the policy, so that an activity feed entry naming the customer, site and device can be
 * saved before the row is removed.
 */
using Bradefen.BusinessLogic.Core;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.Core;
using Bradefen.Data;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Interfaces;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.Monitoring.Nable;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceWebServiceBL : BaseBL
    {
        /// <summary>
        /// Returns device specific Update Policy for the device with the given i3d. 
        /// Logic for the check is device > customersite > customer > global. 
        /// If no policy is explecitly assigned to a specified device, we return the policy assigned to the site,
        /// when there is none to an existing site policy we return the customer policy so there should always
        /// be a policy that is found through inheritage. If even that is not the case, we return the global policy
        /// for the device category, or null.
        /// </summary>
        /// <param name="deviceI3D"></param>
        /// <returns></returns>
        public async Task<Result<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByDevice(int deviceI3D)
        {
            Guard.NotNegativeOrZero(deviceI3D, nameof(deviceI3D));
            // First step of the chain: a policy assigned directly to this device. The device
            // record is loaded only when this step finds nothing.
            var retVal = await _deviceBL.GetDeviceUpdatePolicyByDevice(deviceI3D);
            if (retVal != null) return ConvertDevicePolicyEntitytoDTO(retVal);
            var device = await GetAssetMangementDeviceByI3D(deviceI3D);
            if (device == null) return Result<AssetManagementWindowsUpdateDevicePolicyDTO>.AsError($"Could not find device for i3d {deviceI3D}");
            // Maps the device class without regard to case, so "Server" or "SERVER" becomes Server
            // and "Workstation" becomes Workstation. Any other class, such as "Printer", gives
            // null and ends the lookup with an error on the next line.
            ChecklistVirtualObjectKind? category = device.DeviceClass.ToLower().Equals("server") ? ChecklistVirtualObjectKind.Server : device.DeviceClass.ToLower().Equals("workstation") ? ChecklistVirtualObjectKind.Workstation : null;
            if (category == null) return Result<AssetManagementWindowsUpdateDevicePolicyDTO>.AsError($"Invalid deviceclass {device.DeviceClass}, device{deviceI3D}");
            // Site level with a matching category. IsDeviceI3DNull excludes device-bound policies.
            // A device without a site sends -1 instead of null as its site number.
            retVal = await _deviceBL.GetDeviceUpdatePolicyByFilter(new()
            {
                CustomerI3D = device.CustomerI3D,
                CustomerSiteI3D = device.CustomerSiteI3D ?? -1,
                DeviceCategory = category,
                IsDeviceI3DNull = true
            });
            if (retVal != null) return ConvertDevicePolicyEntitytoDTO(retVal);
            // Same site query as above, but only for policies that have no device category.
            retVal = await _deviceBL.GetDeviceUpdatePolicyByFilter(new()
            {
                CustomerI3D = device.CustomerI3D,
                CustomerSiteI3D = device.CustomerSiteI3D ?? -1,
                IsDeviceCategoryNull = true,
                IsDeviceI3DNull = true
            });
            if (retVal != null) return ConvertDevicePolicyEntitytoDTO(retVal);
            // Customer level: the policy must have no site, no category and no device.
            retVal = await _deviceBL.GetDeviceUpdatePolicyByFilter(new()
            {
                CustomerI3D = device.CustomerI3D,
                IsCustomerSiteI3DNull = true,
                IsDeviceCategoryNull = true,
                IsDeviceI3DNull = true
            });
            if (retVal != null) return ConvertDevicePolicyEntitytoDTO(retVal);
            // Last step: a global policy for the device's category, with no site and no device.
            // Unlike the customer-level steps, this one sets no CustomerI3D.
            retVal = await _deviceBL.GetDeviceUpdatePolicyByFilter(new()
            {
                LoadGlobal = true,
                IsCustomerSiteI3DNull = true,
                IsDeviceCategoryNull = false,
                IsDeviceI3DNull = true,
                DeviceCategory = category
            });
            return retVal != null ? ConvertDevicePolicyEntitytoDTO(retVal) : null;
        }

        /// <summary>
        /// Passes the filter through unchanged. When nothing matches, the result is still a success
        /// carrying null, unlike the device lookup above, which reports a missing device or an
        /// unknown class as an error.
        /// </summary>
        public async Task<Result<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByFilter(WindowsUpdatesPolicyFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var retval = await _deviceBL.GetDeviceUpdatePolicyByFilter(filter);
            return Result<AssetManagementWindowsUpdateDevicePolicyDTO>.AsSuccess(retval != null ? ConvertDevicePolicyEntitytoDTO(retval) : null);
        }

        public async Task<List<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePoliciesByFilter(AssetManagementWindowsUpdatePolicyFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var results = await _deviceBL.GetDeviceUpdatePoliciesByFilter(filter);
            var ret = new List<AssetManagementWindowsUpdateDevicePolicyDTO>();
            // A null result from the data layer gives an empty list, not null.
            results?.ForEach(x => ret.Add(ConvertDevicePolicyEntitytoDTO(x)));
            return ret;
        }
        /// <summary>
        /// Removes one policy and, for interactive users, records the deletion in the activity feed
        /// first.
        /// </summary>
        public async Task<Result> DeleteDeviceUpdatePolicyByI3D(int policyI3D, LoggedInUser user)
        {
            Guard.NotNegativeOrZero(policyI3D, nameof(policyI3D));
            // The policy is loaded before deletion so the feed message can still name its
            // customer, site and device. If no policy has this number, no feed entry is written,
            // but the delete call below still runs.
            var policydto = (await GetDeviceUpdatePoliciesByFilter(new AssetManagementWindowsUpdatePolicyFilter
            {
                I3Ds = [policyI3D]
            })).FirstOrDefault();
            var activityFeedList = new List<MonActivityFeed>();
            // Logins made with a monitoring token never produce a feed entry.
            if (!user.IsMonitoringTokenLogin && policydto != null)
            {
                // Feed targets run from customer, to customer site, to device. Site and device
                // come from the policy and can be null for policies set at customer level.
                var activityData = new MonActivityFeed
                {
                    TargetI3D = policydto.CustomerI3D,
                    TargetType = BradefenObjectKindNumeric.Customer,
                    SecondTargetI3D = policydto.CustomerSiteI3D,
                    SecondTargetType = BradefenObjectKindNumeric.ActivityFeedCustomerSite,
                    TertTargetI3D = policydto.DeviceI3D,
                    TertTargetType = BradefenObjectKindNumeric.AssetManagementDeviceClass,
                    CreatedAt = DateTime.Now,
                    ActivityLevel = MonActivityLevel.Information,
                    SourceKind = MonSourceKind.Bradefen,
                    ActivityKind = MonActivityKind.CreateUpdatePolicy,
                    UserI3D = user.User.Employee.I3D,
                    Message = await GetPolicyDeleteMessageString(policydto, user)
                };
                activityFeedList.Add(activityData);
            }
            // Called even when the list is empty. The feed is saved before the delete, so the
            // message is stored even if the delete then fails.
            await _activity.SaveOrUpdateFeeds(activityFeedList);
            await _deviceBL.DeleteDeviceUpdatePolicyByI3D(policyI3D);
            return Result.AsSuccess();
        }

        /// <summary>
        /// Bulk delete that writes no activity feed entries. The IDs are deleted one call at a
        /// time, in list order.
        /// </summary>
        public async Task DeleteDeviceUpdatePolicyByI3Ds(List<int> policyI3Ds)
        {
            Guard.NotNullOrEmpty(policyI3Ds, nameof(policyI3Ds));
            foreach (var item in policyI3Ds)
            {
                await _deviceBL.DeleteDeviceUpdatePolicyByI3D(item);
            }
        }

        /// <summary>
        /// Builds the German feed text step by step. Example: customer 12, site "Main", device
        /// "PC01" gives "... Kunden mit der Nummer 12  am Standort Main für das Gerät PC01
        /// gelöscht.", with two spaces after the number.
        /// </summary>
        private async Task<string> GetPolicyDeleteMessageString(AssetManagementWindowsUpdateDevicePolicyDTO data, LoggedInUser loggedInUser)
        {
           
            string ret = $"{loggedInUser.User.Fullname} hat die Update Policy für den Kunden mit der Nummer {data.CustomerI3D}  ";
            if (data.CustomerSiteI3D.HasValue)
            {
                // The site is looked up by both customer and site number. If no site is found, its
                // part of the text is left out.
                var site = (await _customerSiteBl.GetCustomerSites(new()
                {
                    CustomerI3Ds = [data.CustomerI3D],
                    SiteI3Ds = [data.CustomerSiteI3D.Value],
                })).Data.FirstOrDefault();
                if (site != null)
                {
                    ret += $"am Standort {site.Name} ";
                }
                // The device is checked only inside the site branch. A policy that has a device
                // but no site therefore names neither of them in the text.
                if (data.DeviceI3D.HasValue)
                {
                    var device = (await _deviceBL.GetDevicesByI3Ds([data.DeviceI3D.Value])).FirstOrDefault();
                    if (device != null)
                    {
                        ret += $"für das Gerät {device.ShortName} ";
                    }
                }
            }
            ret += $"gelöscht.";
            return ret;
        }

        #region Windows Update HISTORY

        /// <summary>
        /// Returns all history entries of one device, mapped to DTOs and wrapped as a success.
        /// </summary>
        public async Task<Result<IList<AssetManagementWindowsUpdateHistoryDTO>>> GetWindowsUpdateHistoryByDevice(int deviceI3D)
        {
            Guard.NotNegativeOrZero(deviceI3D, nameof(deviceI3D));
            
            var retval =  await _deviceBL.GetWindowsUpdateHistoryByDevice(deviceI3D);
            return Result<IList<AssetManagementWindowsUpdateHistoryDTO>>.AsSuccess(ObjectMapper.Map<IList<Data.Entities.DocuBoard.WindowsUpdates.AssetManagementWindowsUpdateHistory>, IList<AssetManagementWindowsUpdateHistoryDTO>>(retval));
        }

        /// <summary>
        /// Returns the history across devices for one update, selected by its GUID string. Null,
        /// empty and whitespace-only GUIDs are rejected.
        /// </summary>
        public async Task<Result<IList<AssetManagementWindowsUpdateHistoryDTO>>> GetWindowsUpdateHistoryByUpdateGUID(string updateGUID)
        {
            Guard.NotNullOrWhiteSpace(updateGUID, nameof(updateGUID));

            var retval = await _deviceBL.GetWindowsUpdateHistoryByUpdateGUID(updateGUID);
            return Result<IList<AssetManagementWindowsUpdateHistoryDTO>>.AsSuccess(ObjectMapper.Map<IList<Data.Entities.DocuBoard.WindowsUpdates.AssetManagementWindowsUpdateHistory>, IList<AssetManagementWindowsUpdateHistoryDTO>>(retval));
        }

        /// <summary>
        /// Unfiltered: loads every history entry.
        /// </summary>
        public async Task<Result<IList<AssetManagementWindowsUpdateHistoryDTO>>> GetWindowsUpdateHistory()
        {
            var retval = await _deviceBL.GetWindowsUpdateHistory();
            return Result<IList<AssetManagementWindowsUpdateHistoryDTO>>.AsSuccess(ObjectMapper.Map<IList<Data.Entities.DocuBoard.WindowsUpdates.AssetManagementWindowsUpdateHistory>, IList<AssetManagementWindowsUpdateHistoryDTO>>(retval));
        }

        /// <summary>
        /// Unlike the other history reads, returns the mapped list directly, with no Result
        /// wrapper.
        /// </summary>
        public async Task<List<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByFilter(AssetManagementWindowsUpdateHistoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            var retval = await _deviceBL.GetWindowsUpdateHistoryByFilter(filter);
            return ObjectMapper.Map<List<AssetManagementWindowsUpdateHistory>, List<AssetManagementWindowsUpdateHistoryDTO>>(retval);
        }
        /// <summary>
        /// Accepts an empty list, because only null is rejected. Conversion is awaited one item at
        /// a time, so the entities keep the order of the DTOs.
        /// </summary>
        public async Task<Result<IList<AssetManagementWindowsUpdateHistoryDTO>>> SaveOrUpdateWindowsUpdateHistorys(List<AssetManagementWindowsUpdateHistoryDTO> savelist)
        {
            Guard.NotNull(savelist, nameof(savelist));
            List<AssetManagementWindowsUpdateHistory> entityList = new List<AssetManagementWindowsUpdateHistory>();
            foreach (var item in savelist)
            {
                entityList.Add(await ConvertWindowsUpdateHistoryDTOtoEntity(item));
            }

            // The entities returned by the save are mapped back, so the caller receives the stored
            // state rather than its own input.
            var retval = await _deviceBL.SaveOrUpdateWindowsUpdateHistorys(entityList);
            return Result<IList<AssetManagementWindowsUpdateHistoryDTO>>.AsSuccess(ObjectMapper.Map<IList<Data.Entities.DocuBoard.WindowsUpdates.AssetManagementWindowsUpdateHistory>, IList<AssetManagementWindowsUpdateHistoryDTO>>(retval));
        }

        #endregion

        #region Windows Updates JOB

        /// <summary>
        /// Filtered job query, mapped to DTOs and wrapped as a success.
        /// </summary>
        public async Task<Result<IList<AssetManagementWindowsUpdateJobDTO>> > GetWindowsUpdateJobByFilter(WindowsUpdateJobFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var retval = await _deviceBL.GetWindowsUpdateJobByFilter(filter);
            return Result<IList<AssetManagementWindowsUpdateJobDTO>>.AsSuccess(ObjectMapper.Map<IList<AssetManagementWindowsUpdateJob>, IList<AssetManagementWindowsUpdateJobDTO>>(retval));
        }
        /// <summary>
        /// The converter receives the logged-in user's User object along with the DTO, so a user is
        /// required even for a single job.
        /// </summary>
        public async Task<Result<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJob(AssetManagementWindowsUpdateJobDTO data, LoggedInUser loggedInUser)
        {
            Guard.NotNull(data, nameof(data));
            Guard.NotNull(loggedInUser, nameof(loggedInUser));
            var retval = await _deviceBL.SaveOrUpdateWindowsUpdateJob(await ConvertAssetManagementWindowsUpdateJobDTOtoEntity(data, loggedInUser.User));
            return Result<AssetManagementWindowsUpdateJobDTO>.AsSuccess(ObjectMapper.Map<AssetManagementWindowsUpdateJob, AssetManagementWindowsUpdateJobDTO>(retval));
        }

        /// <summary>
        /// Unlike the history save, an empty list is rejected here. Every job in the batch is
        /// converted with the same user.
        /// </summary>
        public async Task<List<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJobs(List<AssetManagementWindowsUpdateJobDTO> listToSave, LoggedInUser loggedInUser)
        {
            Guard.NotNullOrEmpty(listToSave, nameof(listToSave));
            Guard.NotNull(loggedInUser, nameof(loggedInUser));

            List<AssetManagementWindowsUpdateJob> entityList = new List<AssetManagementWindowsUpdateJob>();
            foreach (var item in listToSave)
            {
                entityList.Add(await ConvertAssetManagementWindowsUpdateJobDTOtoEntity(item, loggedInUser.User));
            }
            // All converted jobs go to the data layer in one call, and the saved jobs are mapped
            // back without a Result wrapper.
            var retval = await _deviceBL.SaveOrUpdateWindowsUpdateJobs(entityList);
            return ObjectMapper.Map<List<AssetManagementWindowsUpdateJob>, List<AssetManagementWindowsUpdateJobDTO>>(retval);
        }

        #endregion
    }
}
