/*
 * Exposes REST endpoints of the partial BradefenRestService, each forwarding one request to a
 * business-logic object obtained from Session.GetBL and wrapping what comes back in a Response.
 * Data goes from request.Data into the BL method and returns through one of three wrappers:
 * Response.FromResult, Response<T>.FromBLResult or Response<T>.AsSuccess. Endpoints that act for a
 * user first resolve that user from request.Ticket with GetLoggedInUserByTicket and pass it to the
 * BL as an extra argument, while the others pass only the data. No state is kept in this file;
 * each call goes through the shared Session.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Misc;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;
using Bradefen.BusinessLogic.WebServices.ReportService;
using Bradefen.BusinessLogic.WebServices.RemoteInformation;
using Bradefen.BusinessLogic.WebServices.SupRemo;
using Bradefen.BusinessLogic.WebServices.SupRemo.TimeLine;
using Bradefen.BusinessLogic.WebServices.UserProfiles;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.DocuBoard.Misc;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.SupRemo;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Misc;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using Bradefen.Interfaces.Monitoring.Inventories;
using Bradefen.Interfaces.SupRemo.TimeLine;
using Bradefen.Office.Client;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;
using TaldaLia.Bradefen.WebServices.Entities.RemoteInformation;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;
using TaldaLia.Bradefen.WebServices.RestRequests;


#pragma warning disable 1591

namespace Bradefen.Host.Services
{
    #region BradefenService-Implementation
    public partial class BradefenRestService
    {
        /// <summary>
        /// Deletes by the integer in request.Data without resolving a user, so this endpoint never
        /// reads the ticket.
        /// </summary>
        public async Task<Response> DeleteMonScript(Request<int> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().DeleteMonScript(request.Data);

            // The non-generic Response.FromResult is used because no payload goes back to the
            // caller, only what FromResult derives from result.
            return Response.FromResult(result);
        }

        public async Task<Response<RMMAgentCommandQueueItemDTO>> GetRMMAgentCommandQueueItemsByFilter(Request<RMMAgentCommandQueueItemsFilter> request)
        {
            // The filter is passed through unchanged, and FromBLResult turns the BL result into a
            // typed response of queue items.
            var result = await Session.GetBL<RMMAgentCommandWebserviceBL>().GetRMMAgentCommandQueueItemsByFilter(request.Data);

            return Response<RMMAgentCommandQueueItemDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Unlike the queue read above, this save also passes the caller's identity, as the second
        /// argument.
        /// </summary>
        public async Task<Response<RMMAgentCommandQueueItemDTO>> SaveOrUpdateRMMAgentCommandQueueItems(Request<List<RMMAgentCommandQueueItemDTO>> request)
        {
            // The await on GetLoggedInUserByTicket runs while the argument list is evaluated,
            // after GetBL and request.Data, so the user lookup completes before
            // SaveOrUpdateRMMAgentCommandQueueItems is invoked.
            var result = await Session.GetBL<RMMAgentCommandWebserviceBL>().SaveOrUpdateRMMAgentCommandQueueItems(request.Data, await GetLoggedInUserByTicket(request.Ticket));

            return Response<RMMAgentCommandQueueItemDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Returns the <see cref="AssetManagementBatteryInfoDTO"/>s by a given filter.
        /// </summary>
        /// <param name="request">
        /// The request consists of the ticket for the logged-in user and the filter.
        /// Leave filter property empty to get all AssetManagementBatteryInfoDTOs.
        /// </param>
        /// <returns>A response with all found <see cref="AssetManagementBatteryInfoDTO"/> objects or null.</returns>
        [RedirectToMasterServer]
        public async Task<Response<AssetManagementBatteryInfoDTO>> GetAssetManagementBatteryInfos(Request<AssetManagementBatteryInfoFilter> request)
        {
            // The filter reaches the BL unchanged and this layer adds no checks, so the
            // empty-filter behaviour described in the summary comes entirely from the BL.
            var result = await Session.GetBL<AssetManagementBatteryInfoWebServiceBL>().GetAssetManagementBatteryInfos(request.Data);

            return Response<AssetManagementBatteryInfoDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Saves or updates <see cref="AssetManagementBatteryInfoDTO"/> objects to the database.
        /// </summary>
        /// <param name="request">The request consists of the ticket for the logged-in user and a list of <see cref="AssetManagementBatteryInfoDTO"/>s.</param>
        [RedirectToMasterServer]
        public async Task<Response<AssetManagementBatteryInfoDTO>> SaveOrUpdateAssetManagementBatteryInfos(Request<List<AssetManagementBatteryInfoDTO>> request)
        {
            // No logged-in user is resolved here, so the BL saves the list without a user
            // argument, unlike the RMM command queue save above.
            var result = await Session.GetBL<AssetManagementBatteryInfoWebServiceBL>().SaveOrUpdateAssetManagementBatteryInfos(request.Data);

            return Response<AssetManagementBatteryInfoDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deletes <see cref="AssetManagementBatteryInfo"/> objects by filter.
        /// </summary>
        /// <param name="request">
        /// The request consists of the ticket for the logged-in user and a filter.
        /// Leave the filter empty to delete all <see cref="AssetManagementBatteryInfo"/>s.
        /// </param>
        /// <returns>A response with all IDs of the deleted <see cref="AssetManagementBatteryInfoDTO"/>s.</returns>
        [RedirectToMasterServer]
        public async Task<Response<int>> DeleteAssetManagementBatteryInfos(Request<AssetManagementBatteryInfoFilter> request)
        {
            // This layer forwards the filter as is, so an empty filter reaches the BL and, per the
            // summary, targets every record.
            var result = await Session.GetBL<AssetManagementBatteryInfoWebServiceBL>().DeleteAssetManagementBatteryInfos(request.Data);

            return Response<int>.FromBLResult(result);
        }

        /// <summary>
        /// For report-service configurations, the read returns typed DTOs through FromBLResult,
        /// while the save and delete below return the non-generic Response.
        /// </summary>
        public async Task<Response<ReportServiceCustomerConfigurationDTO>> GetReportServiceCustomerConfigurations(Request<ReportServiceCustomerConfigurationFilter> request)
        {
            var result = await Session.GetBL<ReportServiceWebServiceBL>().GetReportServiceCustomerConfigurations(request.Data);

            return Response<ReportServiceCustomerConfigurationDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveReportServiceCustomerConfigurations(Request<List<ReportServiceCustomerConfigurationDTO>> request)
        {
            // The whole list is saved in one BL call, and no user is resolved.
            var result = await Session.GetBL<ReportServiceWebServiceBL>().SaveReportServiceCustomerConfigurations(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response> DeleteReportServiceCustomerConfigurations(Request<List<int>> request)
        {
            // request.Data holds the integer IDs of the configurations to delete.
            var result = await Session.GetBL<ReportServiceWebServiceBL>().DeleteReportServiceCustomerConfigurations(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementDomainDTO>> SaveFullDomain(Request<AssetManagementDomainDTO> request)
        {
            // The domain DTO is saved in one BL call, and the DTO the BL hands back is returned
            // through FromBLResult.
            var result = await Session.GetBL<AssetManagementDomainWebServiceBL>().SaveFullDomain(request.Data);

            return Response<AssetManagementDomainDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDomainDTO>> GetFullDomain(Request<int> request)
        {
            // Looks up the domain by the integer in request.Data.
            var result = await Session.GetBL<AssetManagementDomainWebServiceBL>().GetFullDomain(request.Data);

            return Response<AssetManagementDomainDTO>.FromBLResult(result);
        }

        public async Task<Response<Result>> DeleteFullDomainByCustomerI3D(Request<int> request)
        {
            // The BL's Result is itself the payload here, wrapped again as Response<Result>
            // through FromBLResult.
            var result = await Session.GetBL<AssetManagementDomainWebServiceBL>().DeleteFullDomainByCustomerI3D(request.Data);

            return Response<Result>.FromBLResult(result);
        }
        public async Task<Response<byte[]>> ExportRmmAgentInstaller(Request<ExportRmmAgentInstallerRequest> request)
        {
            // The user is resolved first because the exporter takes it as its last argument.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The fields of request.Data are unpacked positionally, so their order must match the
            // BL signature: customer, webservice URL, customer site, expiration in days, then the
            // user.
            var result = await Session.GetBL<RmmAgentInstallerExportWebServiceBL>().ExportRmmAgentInstaller(request.Data.CustomerI3D, request.Data.WebserviceUrl, request.Data.CustomerSiteI3D, request.Data.FileExpirationInDays, loggedInUser);

            // The installer comes back as raw bytes inside Response<byte[]>.
            return Response<byte[]>.FromBLResult(result);
        }

        #region User Profiles
        /// <summary>
        /// Every endpoint in this region wraps its result with AsSuccess instead of the
        /// FromBLResult used in the endpoints above.
        /// </summary>
        public async Task<Response<UserProfileDTO>> GetUserProfilesFromLoggedInUser(Request request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Profiles are read for the user resolved from the ticket, and the request has no
            // payload, so the caller can only ask about its own profiles here.
            var result = await Session.GetBL<UserProfileWebServiceBL>().GetUserProfilesByUser(loggedInUser);

            return Response<UserProfileDTO>.AsSuccess(result);
        }

        public async Task<Response<UserProfileDTO>> GetUserStandardProfileFromLoggedInUser(Request request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Same pattern as the call above, but it returns the user's single standard profile.
            var result = await Session.GetBL<UserProfileWebServiceBL>().GetUserStandardProfileByUser(loggedInUser);

            return Response<UserProfileDTO>.AsSuccess(result);
        }

        public async Task<Response<UserProfileDTO>> AddNewStandardProfileIfNoneExistsForLoggedInUser(Request request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Creation is left entirely to the BL; only the user is passed, so the new profile's
            // contents are decided there.
            var result = await Session.GetBL<UserProfileWebServiceBL>().AddNewStandardProfileIfNoneExists(loggedInUser);

            return Response<UserProfileDTO>.AsSuccess(result);
        }

        public async Task<Response<UserProfileDTO>> SaveOrUpdateUserProfiles(Request<List<UserProfileDTO>> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Passes the list together with the resolved user in one BL call.
            var result = await Session.GetBL<UserProfileWebServiceBL>().SaveOrUpdateUserProfiles(request.Data, loggedInUser);

            return Response<UserProfileDTO>.AsSuccess(result);
        }

        public async Task<Response> DeleteUserProfilesById(Request<int> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The BL call's return value is not used; once the call completes without throwing,
            // Response.AsSuccess is returned.
            await Session.GetBL<UserProfileWebServiceBL>().DeleteUserProfilesById(request.Data, loggedInUser);

            return Response.AsSuccess();
        }

        public async Task<Response<UserProfileSettingDTO>> GetUserProfileSettingsByFilter(Request<UserProfileSettingFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The filter and the resolved user go to the BL together.
            var result = await Session.GetBL<UserProfileSettingWebServiceBL>().GetUserProfileSettingsByFilter(request.Data, loggedInUser);

            return Response<UserProfileSettingDTO>.AsSuccess(result);
        }

        public async Task<Response<UserProfileSettingDTO>> SaveOrUpdateUserProfileSettings(Request<List<UserProfileSettingDTO>> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Saves the settings list with the resolved user, in the same way as the profile save
            // above.
            var result = await Session.GetBL<UserProfileSettingWebServiceBL>().SaveOrUpdateUserProfileSettings(request.Data, loggedInUser);

            return Response<UserProfileSettingDTO>.AsSuccess(result);
        }

        public async Task<Response> DeleteUserProfileSettingsByProfile(Request<int> request)
        {
            // Unlike the profile endpoints above, the two settings deletes resolve no user, and
            // request.Data is used as the profile key.
            await Session.GetBL<UserProfileSettingWebServiceBL>().DeleteUserProfileSettingsByProfile(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response> DeleteUserProfileSettingsById(Request<int> request)
        {
            // Here request.Data is a setting's own ID, not a profile key as in
            // DeleteUserProfileSettingsByProfile.
            await Session.GetBL<UserProfileSettingWebServiceBL>().DeleteUserProfileSettingsById(request.Data);

            return Response.AsSuccess();
        }
        #endregion

        #region SupRemo
        public async Task<Response<SupremoPersonalDataDTO>> GetSupremoPersonalData(Request request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Personal data is looked up only for the resolved user, because the non-generic
            // request carries no payload.
            var result = await Session.GetBL<SupRemoInformationTimeLineWebServiceBL>().GetSupremoPersonalData(loggedInUser);

            return Response<SupremoPersonalDataDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveOrUpdateupremoPersonalData(Request<SupremoPersonalDataDTO> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Saves through SaveOrUpdateSupremoPersonalData and returns the non-generic Response,
            // so the caller gets no saved DTO back.
            var result = await Session.GetBL<SupRemoInformationTimeLineWebServiceBL>().SaveOrUpdateSupremoPersonalData(request.Data, loggedInUser);

            return Response.FromResult(result);
        }

        public async Task<Response<SupremoTimeLineDTO>> GetSupRemoInformationTimeLine(Request<SupremoTimelineExternFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The external timeline filter and the resolved user go to the BL together, and
            // FromBLResult wraps the returned timeline.
            var result = await Session.GetBL<SupRemoInformationTimeLineWebServiceBL>().GetSupRemoInformationTimeLine(request.Data, loggedInUser);

            return Response<SupremoTimeLineDTO>.FromBLResult(result);
        }
        #endregion

        #region Remote Information
        public async Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformation(Request<int> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Single lookups by integer ID here and by MAC address below use FromBLResult, while
            // the two filter lookups further down use AsSuccess.
            var result = await Session.GetBL<RemoteInformationWebServiceBL>().GetNetworkDeviceRemoteInformation(request.Data, loggedInUser);

            return Response<NetworkDeviceRemoteInformationDTO>.FromBLResult(result);
        }

        public async Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByMacAddress(Request<string> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // request.Data is the MAC address string, forwarded with no formatting or validation
            // in this layer.
            var result = await Session.GetBL<RemoteInformationWebServiceBL>().GetNetworkDeviceRemoteInformationByMacAddress(request.Data, loggedInUser);

            return Response<NetworkDeviceRemoteInformationDTO>.FromBLResult(result);
        }

        public async Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByFilter(Request<NetworkDeviceRemoteInformationFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await Session.GetBL<RemoteInformationWebServiceBL>().GetNetworkDeviceRemoteInformationByFilter(request.Data, loggedInUser);

            // This filter lookup wraps its result with AsSuccess, unlike the single lookups above.
            return Response<NetworkDeviceRemoteInformationDTO>.AsSuccess(result);
        }

        public async Task<Response<DeviceRemoteInformationDTO>> GetDeviceRemoteInformationByFilter(Request<DeviceRemoteInformationFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Calls the BL method GetDeviceRemoteInformation, whose name has no ByFilter suffix,
            // and it still receives the filter from request.Data.
            var result = await Session.GetBL<RemoteInformationWebServiceBL>().GetDeviceRemoteInformation(request.Data, loggedInUser);

            return Response<DeviceRemoteInformationDTO>.AsSuccess(result);
        }
        #endregion
    }
    #endregion
}
