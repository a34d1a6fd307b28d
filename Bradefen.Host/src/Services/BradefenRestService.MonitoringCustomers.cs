/*
 * Exposes monitoring, customer, statistics, agent and settings operations as async REST endpoints,
 * each of which forwards one request to a business-logic object. Every method unwraps a Request
 * envelope, fetches the matching web-service BL from the shared Session by type, awaits one BL
 * call and wraps what comes back in a Response. Methods whose BL call needs a user first resolve
 * the caller from the request's Ticket through GetLoggedInUserByTicket and pass that user along,
 * while the others forward only the payload. Responses are built in one of two ways: AsSuccess
 * wraps returned data directly, while FromResult and FromBLResult are handed the BL outcome
 * itself. The methods declare no fields of their own and rely only on Session and the ticket
 * lookup.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomerSiteDeviceOverview;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DeviceUptime;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.RMMAgent;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using Bradefen.BusinessLogic.WebServices.SupRemo;
using Bradefen.BusinessLogic.WebServices.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using Bradefen.Data.Entities.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.RestRequests.DeviceManagement;
using Bradefen.BusinessLogic.WebServices.DocuBoard.DeviceManagement;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkDiscovry;
using Bradefen.BusinessLogic.WebServices.Monitoring.DeviceUptime;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.CustomerStatistic;
using Bradefen.BusinessLogic.WebServices.Monitoring.RMMAgent;
using Bradefen.BusinessLogic.WebServices.FentaLio;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Domain.CustomerSites;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService
    {
        #region General

        /// <summary>
        /// Returns the site and device overview for a filter in the context of the calling user;
        /// the filter goes to the BL unchanged, and the ticket serves only to identify that user.
        /// </summary>
        public async Task<Response<CustomerSiteDeviceOverviewDTO>> GetCustomerSiteDeviceOverviewByFilter(Request<CustomerSiteDeviceOverviewFilter> filter)
        {
            // The BL is fetched from Session on every call rather than kept in a field, so each
            // request works with whatever instance Session returns at that moment.
            var bl = Session.GetBL<CustomerSiteDeviceOverviewWebServiceBL>();
            var data = filter.Data;
            // The ticket must be resolved before the query because the BL method takes the user as
            // its second argument.
            var loginUser = await GetLoggedInUserByTicket(filter.Ticket);
            var result = await bl.GetCustomerSiteDeviceOverviewByFilter(data, loginUser);
            // This method builds no failure response of its own; whatever the BL returns is passed
            // to AsSuccess as it is.
            return Response<CustomerSiteDeviceOverviewDTO>.AsSuccess(result);
        }

        #endregion

        #region Asset Discovery

        /// <summary>
        /// Returns all asset management netowrk discovery objects by filter
        /// </summary>
        /// <param name="filter">Filter conditions</param>
        /// <returns>List of objects</returns>
        public async Task<Response<AssetManagementNetworkDiscoveryObjectDTO>> GetAssetManagementNetworkDiscoveryObjectsByFilter(Request<AssetManagementNetworkDiscoveryObjectFilter> filter)
        {
            // The user is looked up before the BL is fetched, so a monitoring-token login is
            // turned away without the discovery BL being touched.
            var loggedInUser = await GetLoggedInUserByTicket(filter.Ticket);
            // Logins flagged IsMonitoringTokenLogin get a failure response instead of discovery
            // data, and every other login falls through to the query.
            if (loggedInUser.IsMonitoringTokenLogin)
                return Response<AssetManagementNetworkDiscoveryObjectDTO>.AsFailure("");

            // Only filter.Data reaches the BL; the user served the check above and is not passed
            // on.
            var result = await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().GetAssetManagementNetworkDiscoveryObjectsByFilter(filter.Data);
            return Response<AssetManagementNetworkDiscoveryObjectDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Saves or updates all the asset management network discovery objects
        /// </summary>
        /// <param name="listToSave">List of objects to save or update</param>
        /// <returns>Saved or updated objects list</returns>
        public async Task<Response<TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery.AssetManagementNetworkDiscoveryObjectDTO>> SaveOrUpdateAssetManagementNetworkDiscoveryObjects(Request<List<AssetManagementNetworkDiscoveryObjectDTO>> listToSave)
        {
            // The whole list goes to the BL in one call, and the objects the BL returns, not the
            // input list, are wrapped as success.
            var result = await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().SaveOrUpdateAssetManagementNetworkDiscoveryObjects(listToSave.Data);
            return Response<TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery.AssetManagementNetworkDiscoveryObjectDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Deletes asset management network discovery objects by filter
        /// </summary>
        /// <param name="filter">Filter to use</param>
        /// <returns>Nothing</returns>
        public async Task<Response> DeleteAssetManagementNetworkDiscoveryObjectsByFilter(Request<AssetManagementNetworkDiscoveryObjectFilter> filter)
        {
            // Deletion returns no data, and the empty success response is sent only once the
            // awaited BL call completes without throwing.
            await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().DeleteAssetManagementNetworkDiscoveryObjectsByFilter(filter.Data);
            return Response.AsSuccess();
        }

        /// <summary>
        /// Set custom name for the object
        /// </summary>
        /// <param name="newCustomNamedObject">Object with new custom name</param>
        /// <returns>Nothing</returns>
        public async Task<Response> SetCustomName(Request<AssetManagementNetworkDiscoveryObjectDTO> newCustomNamedObject)
        {
            // SetCustomName, SetCustomType and SetNote share one DTO type and one BL. Each hands
            // over the whole object and lets FromResult build the response from the BL outcome
            // instead of reporting success outright.
            var result = await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().SetCustomName(newCustomNamedObject.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Set custom type for the object
        /// </summary>
        /// <param name="newCustomTypeForObject">Object with new custom type</param>
        /// <returns>Nothing</returns>
        public async Task<Response> SetCustomType(Request<AssetManagementNetworkDiscoveryObjectDTO> newCustomTypeForObject)
        {
            // Mirrors SetCustomName with a different BL method, so the BL result, not this method,
            // decides the response that FromResult builds.
            var result = await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().SetCustomType(newCustomTypeForObject.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Set note for the object
        /// </summary>
        /// <param name="newNoteForObject">Object with new note inside</param>
        /// <returns>Nothing</returns>
        public async Task<Response> SetNote(Request<AssetManagementNetworkDiscoveryObjectDTO> newNoteForObject)
        {
            // Same pattern again, with the whole DTO forwarded and the BL outcome passed to
            // FromResult.
            var result = await Session.GetBL<AssetManagementNetworkDiscoveryObjectWebServiceBL>().SetNote(newNoteForObject.Data);
            return Response.FromResult(result);
        }


        #endregion

        #region Device Uptime

        /// <summary>
        /// Save or update new asset's last boot times
        /// </summary>
        /// <param name="lastBootTimes">List of last boot times for each asset</param>
        /// <returns>Nothing</returns>
        public async Task<Response> SaveOrUpdateDeviceLastBoot(Request<List<DeviceLastBootDTO>> lastBootTimes)
        {
            // All boot times in the list go to the BL in a single call. FromResult turns its
            // outcome into the response, so the caller sees the BL's result rather than a fixed
            // success.
            var result = await Session.GetBL<DeviceLastBootWebServiceBL>().SaveOrUpdateDeviceLastBoot(lastBootTimes.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region Customer Statistic

        /// <summary>
        /// Gets MonCustomerStatistics by filter
        /// </summary>
        /// <param name="filter">Filter to get MonCustomerStatistics</param>
        /// <returns>List of MonCustomerStatistics</returns>
        public async Task<Response<MonCustomerStatisticDTO>> GetCustomerStatisticsByFilter(Request<MonCustomerStatisticsFilter> filter)
        {
            // FromBLResult receives the BL result as a whole. GetMonCustomerStatisticsCalculated
            // below instead wraps its data with AsSuccess.
            var result = await Session.GetBL<MonCustomerStatisticWebServiceBL>().GetMonCustomerStatisticsByFilter(filter.Data);
            return Response<MonCustomerStatisticDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Get CalculatedMonCustomerStatistics with calculation type
        /// </summary>
        /// <param name="request">Filter for MonCustomerStatistics objects</param>
        /// <returns>List of MonCustomerStatistics</returns>
        public async Task<Response<CalculatedMonCustomerStatisticDTO>> GetMonCustomerStatisticsCalculated(Request<GetMonCustomerStatisticCalculatedRequest> request)
        {
            // The request's fields are passed positionally as From, Until, StatisticTypes,
            // CalculationType and CustomerI3Ds, so the two time bounds arrive as the first and
            // second arguments. Reordering the BL parameters would swap them without a compile
            // error if their types match.
            var result = await Session.GetBL<MonCustomerStatisticWebServiceBL>().GetMonCustomerStatisticsCalculated(request.Data.From, request.Data.Until, request.Data.StatisticTypes, request.Data.CalculationType, request.Data.CustomerI3Ds);
            return Response<CalculatedMonCustomerStatisticDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Get CustomerStatistics by a filter
        /// </summary>
        /// <param name="request">Filter to e.g. only get data from one customer</param>
        /// <returns>List of MonCustomerStatistics in form of a timeline, including node times</returns>
        public async Task<Response<CustomerStatisticDTO>> GetCustomerStatisticByFilter(Request<CustomerStatisticFilter> request)
        {
            // Unlike GetCustomerStatisticsByFilter above, which forwards only the filter, this
            // variant resolves the caller and passes that user to CustomerStatisticWebServiceBL as
            // well.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await Session.GetBL<CustomerStatisticWebServiceBL>().GetCustomerStatisticsByFilter(request.Data, loginUser);
            return Response<CustomerStatisticDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Get a paginated response for customer statistic objects
        /// </summary>
        /// <param name="request">Includes the filter and paging information</param>
        /// <returns>A paginated list or error response</returns>
        public async Task<Response<Bradefen.Data.Lists.PagingList<CustomerStatisticDTO>>> GetPagedCustomerStatisticsTimelineByCustomer(Request<CustomerStatisticPagingRequest> request)
        {
            // The paging request carries both the filter and the paging information in one object.
            // It is forwarded unchanged alongside the caller's user.
            var bl = Session.GetBL<CustomerStatisticWebServiceBL>();
            var filter = request.Data;
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await bl.GetPagedCustomerStatisticsTimelineByCustomer(filter, loginUser);
            // FromBLResult is given the BL result directly, so the paging list type is fixed here
            // and must match what the BL returns.
            return Response<Bradefen.Data.Lists.PagingList<CustomerStatisticDTO>>.FromBLResult(result);
        }

        #endregion

        #region RMMAgentTasks

        /// <summary>
        /// Start a fast inventory on a customer
        /// </summary>
        /// <param name="filter">Filter with CustomerId</param>
        public async Task<Response> FastInventory(Request<RMMAgentTasksFilter> filter)
        {
            // The inventory start returns no data, and success is sent once the awaited BL call
            // returns. Only the filter is forwarded, with no user.
            await Session.GetBL<RMMAgentTasksWebServiceBL>().FastInventory(filter.Data);
            return Response.AsSuccess();
        }

        #endregion

        #region MonCustomer

        /// <summary>
        /// Gets MonCustomers by filter
        /// </summary>
        /// <param name="request">Filter to get MonCustomers</param>
        /// <returns>List of MonCustomers</returns>
        public async Task<Response<MonCustomerDTO>> GetMonCustomers(Request<MonCustomerFilter> request)
        {
            // Customers and their contacts are both served by MonCustomerWebServiceBL. Each get,
            // save and delete method in these two regions passes the caller's user next to the
            // payload.
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            var filter = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await bl.GetCustomers(filter, loginUser);

            return Response<MonCustomerDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Save or update CustomerSite objects to the database
        /// </summary>
        /// <param name="request">Request to save or update the CustomerSite objects</param>
        /// <returns>The saved or updated CustomerSite objects</returns>
        public async Task<Response<MonCustomerDTO>> SaveOrUpdateMonCustomers(Request<List<MonCustomerDTO>> request)
        {
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            var mappedEntities = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            // The list is saved in one BL call, and the objects the BL returns are sent back
            // rather than the list the caller supplied.
            var result = await bl.SaveOrUpdateCustomers(mappedEntities, loginUser);

            return Response<MonCustomerDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Delete a CustomerSite object
        /// </summary>
        /// <param name="request">Request to delete the CustomerSite object</param>
        public async Task<Response> DeleteMonCustomer(Request<int> request)
        {
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            // request.Data is the integer id handed to DeleteCustomer. A success response follows
            // only if the awaited delete returns without throwing.
            var customerId = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            await bl.DeleteCustomer(customerId, loginUser);

            return Response.AsSuccess();
        }

        #endregion

        #region MonCustomerContact

        /// <summary>
        /// Gets MonCustomerContacts by filter
        /// </summary>
        /// <param name="request">Filter to get MonCustomerContacts</param>
        /// <returns>List of MonCustomerContacts</returns>
        public async Task<Response<MonCustomerContactDTO>> GetMonCustomerContacts(Request<MonCustomerContactFilter> request)
        {
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            var filter = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            // The filter and the resolved user go together to GetCustomerContacts, and the
            // returned contacts are wrapped as success.
            var result = await bl.GetCustomerContacts(filter, loginUser);

            return Response<MonCustomerContactDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Save or update CustomerSiteContact objects to the database
        /// </summary>
        /// <param name="request">Request to save or update the CustomerSiteContact objects</param>
        /// <returns>The saved or updated CustomerSiteContact objects</returns>
        public async Task<Response<MonCustomerContactDTO>> SaveOrUpdateMonCustomerContacts(Request<List<MonCustomerContactDTO>> request)
        {
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            var mappedEntities = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            // The contact list is saved in one BL call, and the objects the BL returns are what
            // the caller receives.
            var result = await bl.SaveOrUpdateCustomerContacts(mappedEntities, loginUser);

            return Response<MonCustomerContactDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Delete a CustomerSiteContact object
        /// </summary>
        /// <param name="request">Request to delete the CustomerSiteContact object</param>
        public async Task<Response> DeleteMonCustomerContact(Request<int> request)
        {
            var bl = Session.GetBL<MonCustomerWebServiceBL>();
            // The integer from the request, held in customerId, is what DeleteCustomerContact
            // receives as its first argument.
            var customerId = request.Data;

            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            await bl.DeleteCustomerContact(customerId, loginUser);

            return Response.AsSuccess();
        }

        #endregion

        #region SupRemoInformation

        /// <summary>
        /// The integer payload, held in filter, goes with the caller's user to the BL, and
        /// FromBLResult turns its outcome into the token response.
        /// </summary>
        public async Task<Response<SupRemoTokenAuthResponse>> GetSupRemoConnectionToken(Request<int> request)
        {
            var bl = Session.GetBL<SupRemoInformationWebServiceBL>();
            var filter = request.Data;
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            var result = await bl.GetSupRemoConnectionToken(filter, loginUser);
            return Response<SupRemoTokenAuthResponse>.FromBLResult(result);
        }
        #endregion

        #region FentaLio

        /// <summary>
        /// Stores device information reported for an agent on behalf of the resolved user. The DTO
        /// returned by the BL is sent back as success.
        /// </summary>
        public async Task<Response<FentaLioDeviceInformationDTO>> SaveOrUpdateAgentFentaLioDeviceInformation(Request<FentaLioDeviceInformationDTO> request)
        {
            var bl = Session.GetBL<FentaLioDeviceInformationWebServiceBL>();
            var deviceInformation = request.Data;
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            var result = await bl.SaveOrUpdateAgentFentaLioDeviceInformation(deviceInformation, loginUser);
            return Response<FentaLioDeviceInformationDTO>.AsSuccess(result);
        }

        /// <summary>
        /// The string payload, held in customerI3d, is passed together with the caller to
        /// CreateAgentRegistration on FentaLioWebServiceBL. The string it returns becomes the
        /// response data.
        /// </summary>
        public async Task<Response<string>> CreateFalconAgentRegistration(Request<string> request)
        {
            var bl = Session.GetBL<FentaLioWebServiceBL>();
            var customerI3d = request.Data;
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            var result = await bl.CreateAgentRegistration(customerI3d, loginUser);
            return Response<string>.AsSuccess(result);
        }

        /// <summary>
        /// The settings are saved without a ticket lookup, and only the DTO is forwarded.
        /// </summary>
        public async Task<Response> SaveFalconApiSettings(Request<FalconApiSettingsDTO> request)
        {
            await Session.GetBL<FentaLioWebServiceBL>().SaveFalconApiSettings(request.Data);
            return Response.AsSuccess();
        }

        /// <summary>
        /// The plain Request carries nothing that this method reads; the settings come from the BL
        /// alone.
        /// </summary>
        public async Task<Response<FalconApiSettingsDTO>> GetFalconApiSettings(Request request)
        {
            var result = await Session.GetBL<FentaLioWebServiceBL>().GetFalconApiSettings();
            return Response<FalconApiSettingsDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Like the settings getter, this reads nothing from the request and wraps the BL's string
        /// as success.
        /// </summary>
        public async Task<Response<string>> GetFalconApiUrl(Request request)
        {
            var result = await Session.GetBL<FentaLioWebServiceBL>().GetFalconApiUrl();
            return Response<string>.AsSuccess(result);
        }
        #endregion

        #region BradefenWebServiceUrl

        /// <summary>
        /// Every setting in this region is handled by AppSettingWebServiceBL. Getters take a
        /// payload-less Request and wrap the returned value, while savers forward request.Data and
        /// answer with an empty success.
        /// </summary>
        public async Task<Response<string>> GetBradefenWebServiceUrl(Request request)
        {
            var result = await Session.GetBL<AppSettingWebServiceBL>().GetBradefenWebServiceUrl();
            return Response<string>.AsSuccess(result);
        }

        public async Task<Response<string>> GetRiverSuiteOnlineBaseAddress(Request request)
        {
            var result = await Session.GetBL<AppSettingWebServiceBL>().GetRiverSuiteOnlineBaseAddress();
            return Response<string>.AsSuccess(result);
        }

        public async Task<Response> SaveOrUpdateBradefenWebServiceUrl(Request<string> request)
        {
            await Session.GetBL<AppSettingWebServiceBL>().SaveOrUpdateBradefenWebServiceUrl(request.Data);
            return Response.AsSuccess();
        }

        public async Task<Response> SaveOrUpdateRiverSuiteOnlineBaseAddress(Request<string> request)
        {
            await Session.GetBL<AppSettingWebServiceBL>().SaveOrUpdateRiverSuiteOnlineBaseAddress(request.Data);
            return Response.AsSuccess();
        }

        public async Task<Response<bool>> GetIsBradefenCustomerSyncEnabled(Request request)
        {
            var result = await Session.GetBL<AppSettingWebServiceBL>().GetIsBradefenCustomerSyncEnabled();
            return Response<bool>.AsSuccess(result);
        }

        /// <summary>
        /// The nullable value is wrapped exactly as returned, so the response can carry null.
        /// </summary>
        public async Task<Response<DateTime?>> GetLastExecutionOfCustomerSync(Request request)
        {
            var result = await Session.GetBL<AppSettingWebServiceBL>().GetLastExecutionOfCustomerSync();
            return Response<DateTime?>.AsSuccess(result);
        }

        /// <summary>
        /// The bool payload is forwarded unchanged as the new flag value, and no ticket is read.
        /// </summary>
        public async Task<Response> SaveOrUpdateBradefenCustomerSyncIsEnabled(Request<bool> request)
        {
            await Session.GetBL<AppSettingWebServiceBL>().SaveOrUpdateBradefenCustomerSyncIsEnabled(request.Data);
            return Response.AsSuccess();
        }
        #endregion

        #region DeviceManagement

        /// <summary>
        /// Moves devices to another customer on behalf of the caller. The request object goes to
        /// the BL unchanged with the resolved user, and FromResult builds the response from the BL
        /// outcome.
        /// </summary>
        public async Task<Response> MoveDevicesToDifferentCustomer(Request<MoveDevicesToDifferentCustomerRequest> request)
        {
            var bl = Session.GetBL<DeviceManagementWebServiceBL>();
            var data = request.Data;
            
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            var result = await bl.MoveDevicesToDifferentCustomer(data, loginUser);
            return Response.FromResult(result);
        }
        #endregion
    }
}
