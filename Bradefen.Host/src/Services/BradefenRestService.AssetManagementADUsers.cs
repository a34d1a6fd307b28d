/*
 * Exposes REST endpoints for asset management devices, Active Directory computers and users, AD
 * user-to-group assignments and local group assignments. Each method gets a business-logic object
 * from Session with GetBL, passes it fields of request.Data, and wraps the result with
 * Response.FromResult, FromBLResult or Determine. Several methods first turn request.Ticket into
 * the caller with GetLoggedInUserByTicket. Device methods hand that user on to the business logic.
 * AD computer and user reads refuse monitoring-token logins outright, except the two per-customer
 * user lists, which let such a login through only for its own customer. Saves and deletes here
 * resolve no caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Microsoft.AspNetCore.Mvc;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region Asset Management

        /// <summary>
        /// Passes the DTO straight to the device business logic without resolving a caller, so no
        /// login is involved; the plain Response only carries the outcome, not data.
        /// </summary>
        public async Task<Response> SaveAssetManagementDeviceLastUpdateEntity(Request<AssetManagementDeviceLastUpdateEntityDTO> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().SaveAssetManagementDeviceLastUpdateEntity(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementDeviceDTO>> SaveAssetManagementDevice([FromBody] Request<SaveAssetManagementDeviceRequest> request)
        {
            // The ticket is awaited inside the argument list, so the caller is resolved before
            // SaveDevice runs and is passed with the device.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>()
                .SaveDevice(request.Data.Device, await GetLoggedInUserByTicket(request.Ticket));

            return Response<AssetManagementDeviceDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceBySCNTI(Request<GetAssetManagementDeviceByIdentifierRequest> request)
        {
            // Passes the SystemCrawlerNeedToInstall flag, customer, sort settings and search text
            // to the business logic; unlike the per-customer query below, no caller is resolved
            // and none is passed on.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAllAssetManagementDeviceBySCNTI(request.Data.SystemCrawlerNeedToInstall, request.Data.CustomerI3D, request.Data.SortDescending, request.Data.SortOrderColumn, request.Data.SearchValue);

            return Response<AssetManagementDeviceDTO>.Determine(result, "No Asset Management Device found.");
        }
        public async Task<Response<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceByCustomer(Request<GetAssetManagementDeviceByIdentifierRequest> request)
        {
            // The caller is resolved first and passed as the last argument, after the
            // TpmModuleOnly flag and the sort and search settings.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAllAssetManagementDeviceByCustomer(request.Data.CustomerI3D, request.Data.TpmModuleOnly, request.Data.SortDescending, request.Data.SortOrderColumn, request.Data.SearchValue, loginUser);

            return Response<AssetManagementDeviceDTO>.Determine(result, "No Asset Management Device found.");
        }

        public async Task<Response<AssetManagementDeviceResponseDTO>> GetAssetManagementDeviceByFilter(Request<AssetManagementDeviceFilter> request)
        {
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            // The whole filter object goes to the business logic together with the caller; the
            // text given to Determine here is "Data fetched." rather than a failure wording.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAssetManagementDeviceByFilter(request.Data, loginUser);

            return Response<AssetManagementDeviceResponseDTO>.Determine(result, "Data fetched.");
        }

        public async Task<Response> UpdateAssetManagementDeviceRestart(Request<AssetManagementDeviceRestartUpdateDTO> request)
        {
            // Like the save, the caller is resolved inside the argument list and passed next to
            // the restart data.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().UpdateAssetManagementDeviceRestart(request.Data, await GetLoggedInUserByTicket(request.Ticket));

            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementDeviceDTO>> GetAssetManagementDeviceByIdentifier(Request<GetAssetManagementDeviceByIdentifierRequest> request)
        {

            // All four identifiers are passed on and the business logic decides which to use;
            // FromBLResult is used, so no extra message text is supplied as with Determine.
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetDeviceByIdentifier(
                    request.Data.Device,
                    request.Data.DeviceGuid,
                    request.Data.CustomerI3D,
                    request.Data.ShortName);
            return Response<AssetManagementDeviceDTO>.FromBLResult(result);
        }

        #endregion Asset Management

        #region ActiveDirectory


        #region Child ActiveDirectoryComputerEntity


        public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADComputerByFilter(Request<AssetManagementADChildFilter> request)
        {

            // Monitoring-token logins are refused here, before any business logic runs, with an
            // empty failure message. The filter itself goes on without the caller, so this is the
            // only caller-based check on this endpoint.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            if (loginUser.IsMonitoringTokenLogin)
            {
                return Response<AssetManagementADChildResponseDTO>.AsFailure("");
            }

            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().GetAssetManagementADComputerByFilter(request.Data);

            return Response<AssetManagementADChildResponseDTO>.Determine(result, "Could not get a ActiveDirectoryComputer By Filter");
        }

        public async Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputers(Request request)
        {
            // Same refusal of monitoring-token logins as the filter query; other logins get every
            // AD computer with no customer restriction applied here.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            if (loginUser.IsMonitoringTokenLogin)
            {
                return Response<AssetManagementADComputerDTO>.AsFailure("");
            }

            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().GetAllAssetManagementADComputers();

            return Response<AssetManagementADComputerDTO>.Determine(result, "Could not get a ActiveDirectoryComputer");
        }

        public async Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomer(Request<int> request)
        {
            // Token logins are refused even for a single customer, unlike the per-customer AD user
            // lists further down, which allow a token bound to that customer.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            if (loginUser.IsMonitoringTokenLogin)
            {
                return Response<AssetManagementADComputerDTO>.AsFailure("");
            }

            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().GetAllAssetManagementADComputerByCustomer(request.Data);

            return Response<AssetManagementADComputerDTO>.Determine(result, "Could not get a ActiveDirectoryComputer for the Customer I3D");
        }

        /// <summary>
        /// No caller is resolved for saves, so any ticket reaching this method reaches the business
        /// logic.
        /// </summary>
        public async Task<Response<AssetManagementADComputerDTO>> SaveAssetManagementADComputer(Request<AssetManagementADComputerDTO> request)
        {
            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().SaveAssetManagementADComputer(request.Data);

            return Response<AssetManagementADComputerDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The int is handed on as is; its meaning comes from the business-logic method it goes to,
        /// which here deletes by id.
        /// </summary>
        public async Task<Response> DeleteAssetManagementADComputerById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().DeleteAssetManagementADComputerById(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// Takes the same bare int as the delete by id but calls the customer-based delete, so
        /// callers must pick the endpoint that matches the number they hold.
        /// </summary>
        public async Task<Response> DeleteAssetManagementADComputerFromCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().DeleteAssetManagementADComputerFromCustomer(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// Unlike the other AD computer reads, this one has no monitoring-token refusal; customer
        /// and object GUID both go to the business logic.
        /// </summary>
        public async Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomerObjectGuid(Request<AssetManagementADComputerRequest> request)
        {
            var result = await Session.GetBL<AssetManagementADComputerWebServiceBL>().GetAllAssetManagementADComputerByCustomerObjectGuid(request.Data.CustomerI3D, request.Data.ObjectGuid);

            return Response<AssetManagementADComputerDTO>.Determine(result, "Could not get a ActiveDirectoryComputer for the Customer I3D & Object Guid");
        }

        #endregion Child ActiveDirectoryComputerEntity


        #region Active Directory User & Group

        /// <summary>
        /// The list of ints is passed whole to the refresh; what an empty list does is left to the
        /// business logic.
        /// </summary>
        public async Task<Response> AssetManagementRefreshADUserGroupAssignments(Request<IList<int>> request)
        {
            var result = await Session.GetBL<AssetManagementADUserToGroupWebServiceBL>().RefreshADUserGroupAssignments(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// The user-to-group filter is passed unchanged and the result is returned through
        /// FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementADUserToGroupDTO>> AssetManagementGetADUserToGroupList(Request<ADUserToGroupFilter> request)
        {
            var result = await Session.GetBL<AssetManagementADUserToGroupWebServiceBL>().GetADUserToGroupList(request.Data);

            return Response<AssetManagementADUserToGroupDTO>.FromBLResult(result);
        }

        #endregion Active Directory User & Group





        #region Child ActiveDirectoryUser


        public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADUserByFilter(Request<AssetManagementADChildFilter> request)
        {

            // Same monitoring-token refusal as the AD computer filter query; the filter goes on
            // without the caller.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            if (loginUser.IsMonitoringTokenLogin)
            {
                return Response<AssetManagementADChildResponseDTO>.AsFailure("");
            }

            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().GetAssetManagementADUserByFilter(request.Data);

            return Response<AssetManagementADChildResponseDTO>.Determine(result, "Could not get a ActiveDirectoryUser By Filter");
        }

        public async Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUsers(Request request)
        {
            // Token logins are refused; other logins get all AD users with no customer restriction
            // applied here.
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            if (loginUser.IsMonitoringTokenLogin)
            {
                return Response<AssetManagementADUserDTO>.AsFailure("");
            }

            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().GetAllAssetManagementADUsers();

            return Response<AssetManagementADUserDTO>.Determine(result, "Could not get a ActiveDirectoryUser");
        }

        public async Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomer(Request<int> request)
        {
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);
            // For a token login, the permanent login token is looked up by MonitoringTokenI3D (its
            // default value if unset), passed via ObjectToList as the filter's I3D. Access passes
            // only if the lookup succeeds and the first returned token's CustomerI3D equals the
            // requested customer: a token for customer 42 asking for 42 passes, asking for 7
            // fails. If no token comes back, the ?. yields null, the comparison is false and the
            // request fails.
            if (loginUser.IsMonitoringTokenLogin)
            {
                var permanentTokenBL = Session.GetBL<Bradefen.BusinessLogic.Monitoring.PermanentToken.PermanentLoginTokenBL>();
                var result = await permanentTokenBL.GetPermanentLoginTokens(
                    new Bradefen.Interfaces.Monitoring.PermanentToken.PermanentLoginTokenFilter
                    {
                        I3D = loginUser.MonitoringTokenI3D.GetValueOrDefault().ObjectToList()
                    });

                // The empty branch is the allow case: control leaves the if and falls through to
                // the user query below.
                if (result.Status == ResultStatus.Success && result.Data.FirstOrDefault()?.CustomerI3D == request.Data)
                {
                }
                else
                {
                    return Response<AssetManagementADUserDTO>.AsFailure("");
                }
            }

            // Reached by every non-token login and by token logins whose token matched the
            // requested customer.
            var usersResult = await Session.GetBL<AssetManagementADUserWebServiceBL>().GetAllAssetManagementADUserByCustomer(request.Data);

            return Response<AssetManagementADUserDTO>.Determine(usersResult, "Could not get a ActiveDirectoryUser for the Customer I3D");
        }

        public async Task<Response<AssetManagementADUserCompactDTO>> GetAllAssetManagementADUserCompactByCustomer(Request<int> request)
        {
            var loginUser = await GetLoggedInUserByTicket(request.Ticket);

            // Same token-to-customer check as the full user list above; only the returned DTO
            // shape differs.
            if (loginUser.IsMonitoringTokenLogin)
            {
                var permanentTokenBL = Session.GetBL<Bradefen.BusinessLogic.Monitoring.PermanentToken.PermanentLoginTokenBL>();
                var result = await permanentTokenBL.GetPermanentLoginTokens(
                    new Bradefen.Interfaces.Monitoring.PermanentToken.PermanentLoginTokenFilter
                    {
                        I3D = loginUser.MonitoringTokenI3D.GetValueOrDefault().ObjectToList()
                    });

                // Empty branch allows the request; any mismatch, failed lookup or missing token
                // takes the else and returns an empty failure.
                if (result.Status == ResultStatus.Success && result.Data.FirstOrDefault()?.CustomerI3D == request.Data)
                {
                }
                else
                {
                    return Response<AssetManagementADUserCompactDTO>.AsFailure("");
                }
            }

            // Reached by non-token logins and by matching token logins; the business logic returns
            // the compact user form.
            var usersResult = await Session.GetBL<AssetManagementADUserWebServiceBL>().GetAllAssetManagementADUserCompactByCustomer(request.Data);

            return Response<AssetManagementADUserCompactDTO>.Determine(usersResult, "Could not get a ActiveDirectoryUser for the Customer I3D");
        }

        /// <summary>
        /// Saves resolve no caller and apply no token check, unlike the customer-scoped reads
        /// above.
        /// </summary>
        public async Task<Response<AssetManagementADUserDTO>> SaveAssetManagementADUser(Request<AssetManagementADUserDTO> request)
        {
            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().SaveAssetManagementADUser(request.Data);

            return Response<AssetManagementADUserDTO>.FromBLResult(result);
        }
        public async Task<Response> DeleteAssetManagementADUserById(Request<int> request)
        {
            // The int goes to the delete-by-id business logic, with no caller check.
            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().DeleteAssetManagementADUserById(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response> DeleteAssetManagementADUserFromCustomer(Request<int> request)
        {
            // Same bare int as the delete by id, but routed to the customer-based delete.
            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().DeleteAssetManagementADUserFromCustomer(request.Data);

            return Response.FromResult(result);
        }
        public async Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomerADUserNameEmail(Request<AssetManagementADUserRequest> request)
        {
            // Customer, AD user name and email id are all passed on; no monitoring-token check is
            // made here.
            var result = await Session.GetBL<AssetManagementADUserWebServiceBL>().GetAllAssetManagementADUserByCustomerADUserNameEmail(request.Data.CustomerI3D, request.Data.ADUserName, request.Data.EmailId);

            return Response<AssetManagementADUserDTO>.Determine(result, "Could not get a ActiveDirectoryUser for the Customer I3D , Ad USer Name and Email Id");
        }

        #endregion Child ActiveDirectoryUser

        #region Local Group

        public async Task<Response> AssetManagementDeleteLocalGroupAssignmentsByFilter(Request<LocalGroupAssignedFilter> request)
        {
            // The filter decides which local group assignments are deleted; an empty or broad
            // filter is passed on as given.
            var result = await Session.GetBL<AssetManagementLocalGroupAssignedWebServiceBL>().DeleteLocalGroupAssignmentsByFilter(request.Data);

            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementLocalGroupAssignedDTO>> AssetManagementGetLocalGroupAssignmentsByFilter(Request<LocalGroupAssignedFilter> request)
        {
            // Uses the same filter type as the delete above, so a filter can be read here before
            // it is used to delete.
            var result = await Session.GetBL<AssetManagementLocalGroupAssignedWebServiceBL>().GetLocalGroupAssignmentsByFilter(request.Data);

            return Response<AssetManagementLocalGroupAssignedDTO>.FromBLResult(result);
        }

        #endregion Local Group
        #endregion ActiveDirectory
    }
}
