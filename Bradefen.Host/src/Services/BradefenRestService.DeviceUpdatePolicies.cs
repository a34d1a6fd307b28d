/*
 * REST endpoints for network map views, scheduler profiles and their assignments (Dalrotia),
 * excluded Windows services, WMI information, and Windows update policies, history and jobs. Each
 * method gets a business-logic object from Session with GetBL, passes it request.Data, and wraps
 * what comes back with Response.FromBLResult, Response.FromResult or, in one case, AsSuccess. Some
 * save and delete calls first turn the request ticket into the logged-in user with
 * GetLoggedInUserByTicket and pass that user to the business logic. SaveWMIInformation alone adds
 * control around the call: a configuration switch that skips the save, and the shared
 * _wmiSaveSemaphore that caps how many saves run at once.
 */
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkMaps;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Provides REST API methods for Bradefen WebService features.
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// The user is looked up from the ticket before the save because the business-logic save
        /// takes that user as its second argument; the view it returns is wrapped as the response
        /// payload.
        /// </summary>
        public async Task<Response<NetworkMapViewDTO>> SaveOrUpdateNetworkMapView(Request<NetworkMapViewDTO> filter)
        {
            var networkMapBl = Session.GetBL<NetworkMapWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(filter.Ticket);
            var result = await networkMapBl.SaveOrUpdateNetworkMapView(filter.Data, loggedInUser);
            return Response<NetworkMapViewDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Only the filter data is forwarded; the ticket is not used and no user is resolved.
        /// </summary>
        public async Task<Response<NewAssetManagementDeviceForNetworkMapDTO>> GetAllNewAssetManagementDevices(Request<NewAssetManagementDeviceForNetworkMapFilter> filter)
        {
            var result = await Session.GetBL<NetworkMapWebServiceBL>().GetAllNewAssetManagementDevices(filter.Data);
            return Response<NewAssetManagementDeviceForNetworkMapDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementNetworkMapItemDTO>> GetDetailsFromMacAddress(Request<GetDeviceDetailsByMacAddressRequest> request)
        {

            // Unlike the other network map methods, this uses
            // AssetManagementNetworkMapWebserviceBL and forwards only the Devices member, so
            // request.Data must not be null or this line throws a NullReferenceException.
            var result = await Session.GetBL<AssetManagementNetworkMapWebserviceBL>().GetDetailsFromMacAddress(request.Data.Devices);
            return Response<AssetManagementNetworkMapItemDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteNetworkMapView(Request<int> request)
        {
            // The int is handed over unchanged as the view to delete; the non-generic Response
            // carries no payload back.
            var result = await Session.GetBL<NetworkMapWebServiceBL>().DeleteNetworkMapView(request.Data);
            return Response.FromResult(result);
        }

        #region Dalrotia

        /// <summary>
        /// The scheduler profile methods share one business-logic type and never resolve a user, so
        /// the ticket plays no part in them.
        /// </summary>
        public async Task<Response<AssetManagementDalrotiaSchedulerProfileDTO>> GetAssetManagementDalrotiaSchedulerProfile(Request<AssetManagementDalrotiaSchedulerProfileFilter> filter)
        {
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileWebServiceBL>().GetAssetManagementDalrotiaSchedulerProfile(filter.Data);
            return Response<AssetManagementDalrotiaSchedulerProfileDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDalrotiaSchedulerProfileDTO>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(Request<List<AssetManagementDalrotiaSchedulerProfileDTO>> request)
        {
            // The whole list is passed in one call, so a client can save several profiles in a
            // single request.
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileWebServiceBL>().SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(request.Data);
            return Response<AssetManagementDalrotiaSchedulerProfileDTO>.FromBLResult(result);
        }

        public async Task<Response<int>> DeleteAssetManagementDalrotiaSchedulerProfile(Request<AssetManagementDalrotiaSchedulerProfileFilter> request)
        {
            // The int in the response is whatever the business-logic delete returns; this layer
            // only wraps it.
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileWebServiceBL>().DeleteAssetManagementDalrotiaSchedulerProfile(request.Data);
            return Response<int>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> GetAssetManagementDalrotiaSchedulerProfileAssignment(Request<AssetManagementDalrotiaSchedulerProfileAssignmentFilter> filter)
        {
            // Profile assignments follow the same get, batch save and delete shape as the profiles
            // above, with their own business-logic type and filter.
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileAssignmentWebServiceBL>().GetAssetManagementDalrotiaSchedulerProfileAssignment(filter.Data);
            return Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(Request<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> request)
        {
            // As with profiles, the list is saved in one call and no user is passed.
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileAssignmentWebServiceBL>().SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(request.Data);
            return Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>.FromBLResult(result);
        }

        public async Task<Response<int>> DeleteAssetManagementDalrotiaSchedulerProfileAssignment(Request<AssetManagementDalrotiaSchedulerProfileAssignmentFilter> request)
        {
            var result = await Session.GetBL<AssetManagementDalrotiaSchedulerProfileAssignmentWebServiceBL>().DeleteAssetManagementDalrotiaSchedulerProfileAssignment(request.Data);
            return Response<int>.FromBLResult(result);
        }


        #endregion Dalrotia

        #region Monitoring

        public async Task<Response<AssetManagementExcludedWindowsServiceDTO>> GetExcludedWindowsServices(Request request)
        {
            // The request carries no data, so every excluded service the business logic returns is
            // sent back unfiltered.
            var result = await Session.GetBL<AssetManagementExcludedWindowsServiceWebServiceBL>().GetExcludedWindowsServices();
            return Response<AssetManagementExcludedWindowsServiceDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveExcludedWindowsServices(Request<List<AssetManagementExcludedWindowsServiceDTO>> request)
        {
            // The list goes to the business logic as is; only success or failure comes back, with
            // no saved entries.
            var result = await Session.GetBL<AssetManagementExcludedWindowsServiceWebServiceBL>().SaveExcludedWindowsServices(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response> DeleteExcludedWindowsService(Request<int> request)
        {
            // The int names the single excluded service to remove; the outcome is wrapped without
            // a payload.
            var result = await Session.GetBL<AssetManagementExcludedWindowsServiceWebServiceBL>().DeleteExcludedWindowsService(request.Data);
            return Response.FromResult(result);
        }

        #endregion Monitoring

        #region WindowsUpdates

        /// <summary>
        /// The actual <see cref="AssetManagementWMIInformationDTO"/> service method
        /// </summary>
        /// <param name="request"><paramref name="request"/> is a wrapped <see cref="AssetManagementWMIInformationDTO"/>.</param>
        /// <returns>A <see cref="Response"/> carrying the result of the save.</returns>
        public async Task<Response> SaveWMIInformation(Request<AssetManagementWMIInformationDTO> request)
        {
            // When the configuration switch is on, the client gets success although nothing is
            // stored; the check comes before the semaphore, so a skipped save never takes a slot.
            if (WebServiceConfigHelper.Current.DisableSaveWMIInformation)
            {
                return Response.AsSuccess();
            }

            // Throttle: the semaphore caps concurrent server work to a small number; if no
            // slot is free within the timeout, return a soft "Server busy" so the client knows it
            // should back off rather than treating it as success.
            var acquired = await _wmiSaveSemaphore.WaitAsync(WmiSaveSemaphoreTimeout);
            // WaitAsync with a TimeSpan returns false when the timeout passes with no free slot;
            // in that case this call holds nothing, which is why it returns before the try block
            // and never reaches Release.
            if (!acquired)
            {
                // The log records the timeout in seconds and the semaphore's CurrentCount at the
                // moment of logging.
                Logger.Warn("SaveWMIInformation throttled: no WMI save slot within {0}s (max {1} concurrent). Returning busy.",
                    WmiSaveSemaphoreTimeout.TotalSeconds,
                    _wmiSaveSemaphore.CurrentCount);
                return Response.FromResult(Result.AsError("Server busy: WMI save throttled, please retry later."));
            }

            // The try block starts only after a slot was taken, so the finally releases exactly
            // the one slot this call holds, even if the user lookup or the save throws.
            try
            {
                var deviceWebServiceBL = Session.GetBL<AssetManagementDeviceWebServiceBL>();
                // The user lookup runs inside the throttled section, so its time counts toward how
                // long the slot is held.
                var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
                var result = await deviceWebServiceBL.SaveAssetManagementWmiInformation(request.Data, loggedInUser);
                return Response.FromResult(result);
            }
            finally
            {
                // Without this release, every finished or failed save would keep its slot for
                // good, until every later call timed out and got the busy error.
                _wmiSaveSemaphore.Release();
            }
        }

        /// <summary>
        /// Saves the <see cref="AssetManagementWindowsUpdateDevicePolicyDTO"/> service method
        /// </summary>
        /// <param name="request"><paramref name="request"/> is a wrapped <see cref="AssetManagementWindowsUpdateDevicePolicyDTO"/>.</param>
        /// <returns><see cref="AssetManagementWindowsUpdateDevicePolicyDTO"/> on success.</returns>
        public async Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> SaveOrUpdateDeviceUpdatePolicy(Request<AssetManagementWindowsUpdateDevicePolicyDTO> request)
        {
            var deviceWebServiceBL = Session.GetBL<AssetManagementDeviceWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The resolved user goes along with the policy, and the stored policy comes back to
            // the client as the payload.
            var result = await deviceWebServiceBL.SaveOrUpdateDeviceUpdatePolicy(request.Data, loggedInUser);
            return Response<AssetManagementWindowsUpdateDevicePolicyDTO>.FromBLResult(result); ;
        }

        public async Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByDevice(Request<int> request)
        {
            // The int is passed straight through as the device whose update policy is read.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetDeviceUpdatePolicyByDevice(request.Data);
            return Response<AssetManagementWindowsUpdateDevicePolicyDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByFilter(Request<WindowsUpdatesPolicyFilter> request)
        {
            // The filter object is forwarded whole; which policies match is decided in the
            // business logic.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetDeviceUpdatePolicyByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateDevicePolicyDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDeviceUpdatePolicyByI3D(Request<int> request)
        {
            // Unlike the policy reads, deletion resolves the user first and passes it along with
            // the identifier.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().DeleteDeviceUpdatePolicyByI3D(request.Data, loggedInUser);
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByDevice(Request<int> request)
        {
            // Reads history for the device given by the int; no user is resolved.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetWindowsUpdateHistoryByDevice(request.Data);
            return Response<AssetManagementWindowsUpdateHistoryDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByUpdateGUID(Request<string> request)
        {
            // The update GUID string is passed as received, with no parsing or format check here.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetWindowsUpdateHistoryByUpdateGUID(request.Data);
            return Response<AssetManagementWindowsUpdateHistoryDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistory(Request request)
        {
            // No filter is given, so the business logic decides which history entries are
            // returned.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetWindowsUpdateHistory();
            return Response<AssetManagementWindowsUpdateHistoryDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateHistoryDTO>> SaveOrUpdateWindowsUpdateHistorys(Request<List<AssetManagementWindowsUpdateHistoryDTO>> request)
        {
            // The list of history entries is saved in one call without a user, unlike the job
            // saves below.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().SaveOrUpdateWindowsUpdateHistorys(request.Data);
            return Response<AssetManagementWindowsUpdateHistoryDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateJobDTO>> GetWindowsUpdateJobByFilter(Request<WindowsUpdateJobFilter> request)
        {
            // The job filter is forwarded whole, and matching jobs come back wrapped by
            // FromBLResult.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetWindowsUpdateJobByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateJobDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJob(Request<AssetManagementWindowsUpdateJobDTO> request)
        {
            var deviceWebServiceBL = Session.GetBL<AssetManagementDeviceWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // A single job is saved with the resolved user, and the stored job is returned as the
            // payload.
            var result = await deviceWebServiceBL.SaveOrUpdateWindowsUpdateJob(request.Data, loggedInUser);
            return Response<AssetManagementWindowsUpdateJobDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJobs(Request<List<AssetManagementWindowsUpdateJobDTO>> request)
        {
            var deviceWebServiceBL = Session.GetBL<AssetManagementDeviceWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await deviceWebServiceBL.SaveOrUpdateWindowsUpdateJobs(request.Data, loggedInUser);
            // Unlike the single-job save, this response is built with AsSuccess from the
            // business-logic result instead of FromBLResult.
            return Response<AssetManagementWindowsUpdateJobDTO>.AsSuccess(result);
        }
        #endregion WindowsUpdates
    }
}
