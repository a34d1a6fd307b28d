/*
 * Exposes web-service endpoints for several areas: device sync, blacklisted monitoring-check error
 * messages, Azure Active Directory users, Azure secret key credentials, and password manager data.
 * Each endpoint gets a business-logic object from Session.GetBL, passes it the request's Data, and
 * wraps the result in a Response using FromResult, FromBLResult or AsSuccess. Most password
 * manager endpoints and the secret key query first resolve the caller from the request ticket with
 * GetLoggedInUserByTicket, and the password manager calls pass that user on to the business logic.
 * For callers logged in with a monitoring token, the secret key query is narrowed to the customer
 * bound to that token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ErrorHandling;
using TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.WebServices.DocuBoard.DeviceManagement;
using Bradefen.BusinessLogic.WebServices.Monitoring.Azure;
using Bradefen.BusinessLogic.WebServices.PasswordManager;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ErrorHandling;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.PasswordManager;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// Nothing from the request is read here, not even its ticket. The sync runs entirely in
        /// the business-logic layer, and its outcome is converted by Response.FromResult.
        /// </summary>
        public async Task<Response> SyncRiverSuiteDevicesToBradefen(Request request)
        {
            var result = await Session.GetBL<SyncRiverSuiteDevicesToBradefenWebServiceBL>().SyncRiverSuiteDevicesToBradefen();
            return Response.FromResult(result);
        }

        /// <inheritdoc cref="IMonCheckErrorHandlingService.GetBlacklistedMonCheckErrorMessages"/>
        public async Task<Response<BlacklistedMonCheckErrorMessageDTO>> GetBlacklistedMonCheckErrorMessages(Request request)
        {
            // The blacklist endpoints pass the business-logic result through FromBLResult. That
            // result carries its own success or failure, so no extra status decision is made here.
            var resultBL = await Session.GetBL<MonCheckErrorHandlingWebServiceBL>().GetBlacklistedMonCheckErrorMessages();
            return Response<BlacklistedMonCheckErrorMessageDTO>.FromBLResult(resultBL);
        }

        /// <inheritdoc cref="IMonCheckErrorHandlingService.SaveOrUpdateBlacklistedMonCheckErrorMessages"/>
        public async Task<Response<BlacklistedMonCheckErrorMessageDTO>> SaveOrUpdateBlacklistedMonCheckErrorMessages(Request<List<BlacklistedMonCheckErrorMessageDTO>> errorMessages)
        {
            // The whole list in the request is handed over in one call. Whether each entry is
            // saved or updated is decided by the business logic, not here.
            var resultBL = await Session.GetBL<MonCheckErrorHandlingWebServiceBL>().SaveOrUpdateBlacklistedMonCheckErrorMessages(errorMessages.Data);
            return Response<BlacklistedMonCheckErrorMessageDTO>.FromBLResult(resultBL);
        }

        /// <inheritdoc cref="IMonCheckErrorHandlingService.DeleteBlacklistedMonCheckErrorMessage"/>
        public async Task<Response> DeleteBlacklistedMonCheckErrorMessage(Request<BlacklistedMonCheckErrorMessageDTO> errorMessage)
        {
            // The single DTO is passed as-is. The returned result only becomes a status response
            // without payload through Response.FromResult.
            var resultBL = await Session.GetBL<MonCheckErrorHandlingWebServiceBL>().DeleteBlacklistedMonCheckErrorMessage(errorMessage.Data);
            return Response.FromResult(resultBL);
        }

        public async Task<Response<AzureUserActiveDirectoryDTO>> GetAzureUserActiveDirectoryByFilter(Request<AzureUserActiveDirectoryFilter> filter)
        {
            // The filter is passed straight through with no user resolution, so any per-caller
            // restriction would have to come from the business logic.
            var entities = await Session.GetBL<AzureUserActiveDirectoryWebServiceBL>().GetAzureUserActiveDirectoryByFilter(filter.Data);
            // AsSuccess wraps the returned entities directly, so this endpoint reports success for
            // whatever the business logic returns instead of inspecting a result object as the
            // FromBLResult endpoints do.
            return Response<AzureUserActiveDirectoryDTO>.AsSuccess(entities);
        }

        public async Task<Response<AzureUserActiveDirectoryDTO>> SaveOrUpdateAzureUserActiveDirectory(Request<List<AzureUserActiveDirectoryDTO>> listToSafe)
        {
            // The Data list from the request is handed to the business logic unchanged. Whatever
            // it returns is sent back as a success response.
            var entities = await Session.GetBL<AzureUserActiveDirectoryWebServiceBL>().SaveOrUpdateAzureUserActiveDirectory(listToSafe.Data);
            return Response<AzureUserActiveDirectoryDTO>.AsSuccess(entities);
        }

        public async Task<Response<int>> DeleteAzureUserActiveDirectoryByFilter(Request<AzureUserActiveDirectoryFilter> filter)
        {
            // The integer returned by DeleteAzureUserActiveDirectory is passed through unchanged
            // as the response payload.
            var entities = await Session.GetBL<AzureUserActiveDirectoryWebServiceBL>().DeleteAzureUserActiveDirectory(filter.Data);
            return Response<int>.AsSuccess(entities);
        }

        public async Task<Response<AzureSecretKeyCredentialDTO>> GetAzureSecretKeyCredentialsByFilter(Request<AzureSecretKeyCredentialFilter> filter)
        {
            // The caller must be resolved before querying, because a monitoring-token login
            // changes which customer the filter targets.
            var user = await GetLoggedInUserByTicket(filter.Ticket, true);

            // Example: a token login with MonitoringTokenI3D 42 loads the permanent token with I3D
            // 42. If its CustomerI3D is 7, the filter's customer list becomes [7]. When
            // MonitoringTokenI3D has no value, GetValueOrDefault makes the lookup use 0.
            if (user.IsMonitoringTokenLogin)
            {
                // The ?. operators turn a null Data, an empty token list or a missing token into a
                // null customer, and the check below handles that case.
                int? customerI3D = (await Session.GetBL<PermanentLoginTokenBL>().GetPermanentLoginTokens(new PermanentLoginTokenFilter
                {
                    I3D = user.MonitoringTokenI3D.GetValueOrDefault().ObjectToList(),
                })).Data?.FirstOrDefault()?.CustomerI3D;

                // If no customer can be found for the token, the request fails with
                // StatusCode.Failed, and the credential query is never run.
                if (!customerI3D.HasValue)
                {
                    return Response<AzureSecretKeyCredentialDTO>.AsFailure("Could not determine customer from monitoring token", StatusCode.Failed);
                }

                // The token's customer replaces any customer list the caller put in the filter.
                filter.Data.CustomerI3D = [customerI3D.Value];
            }

            // Callers not logged in with a monitoring token reach this line with their filter
            // exactly as they sent it.
            var entities = await Session.GetBL<AzureSecretKeyCredentialWebServiceBL>().GetAzureSecretKeyCredentialsByFilter(filter.Data);
            return Response<AzureSecretKeyCredentialDTO>.AsSuccess(entities);
        }

        public async Task<Response<AzureSecretKeyCredentialDTO>> SaveOrUpdateSecretKeyCredentials(Request<AzureSecretKeyCredentialDTO> objectToSafe)
        {
            // The single DTO is saved or updated and returned as the response payload. AsSuccess
            // is used, so no result object is inspected here.
            var entity = await Session.GetBL<AzureSecretKeyCredentialWebServiceBL>().SaveOrUpdateAzureSecretKeyCredentials(objectToSafe.Data);
            return Response<AzureSecretKeyCredentialDTO>.AsSuccess(entity);
        }

        public async Task<Response<int>> DeleteAzureSecretKeyCredentialsByFilter(Request<AzureSecretKeyCredentialFilter> filter)
        {
            // The secret key business logic's delete method is called with the credential filter.
            // Its integer result becomes the response payload unchanged.
            var entities = await Session.GetBL<AzureSecretKeyCredentialWebServiceBL>().DeleteAzureUserActiveDirectory(filter.Data);
            return Response<int>.AsSuccess(entities);
        }

        /// <summary>
        /// Maps a monitoring-token login to a device I3D through DeviceManagementWebServiceBL.
        /// </summary>
        private async Task<int?> GetDeviceI3DFromMonitoringToken(LoggedInUser user)
        {
            // Both conditions must hold. Without a token login and a token I3D there is nothing to
            // look up, so null is returned before any business logic is created.
            if (!user.IsMonitoringTokenLogin || !user.MonitoringTokenI3D.HasValue)
            {
                return null;
            }

            var bl = Session.GetBL<DeviceManagementWebServiceBL>();

            // The lookup itself may also return null, so callers must handle null from either
            // path.
            int? asmI3D = await bl.GetDeviceI3DFromMonitoringToken(user.MonitoringTokenI3D.Value);

            return asmI3D;
        }

        public async Task<Response<PasswordManagerLogDTO>> GetPasswordManagerLogs(Request<PasswordManagerLogFilter> filterRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();

            // The resolved user is passed to the business logic with the filter, so which logs are
            // visible can depend on the caller.
            var user = await GetLoggedInUserByTicket(filterRequest.Ticket, true);

            var result = await passwordManagerWebServiceBL.GetPasswordManagerLogs(user, filterRequest.Data);

            return Response<PasswordManagerLogDTO>.FromBLResult(result);
        }

        public async Task<Response<PasswordManagerLogDTO>> SavePasswordManagerLog(Request<PasswordManagerLogDTO> logRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(logRequest.Ticket, true);

            // The log entry is saved together with the resolved user. FromBLResult returns the
            // saved DTO or the failure.
            var result = await passwordManagerWebServiceBL.SavePasswordManagerLog(user, logRequest.Data);

            return Response<PasswordManagerLogDTO>.FromBLResult(result);
        }

        public async Task<Response<PasswordManagerCustomerEmployeesRightsDTO>> GetPasswordManagerCustomersEmployeesRights(Request<GetPasswordManagerCustomersEmployeesRightsRequest> getPasswordManagerCustomersEmployeesRightsRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(getPasswordManagerCustomersEmployeesRightsRequest.Ticket, true);

            // Absent customer or employee lists are passed as null rather than empty lists,
            // because the ?. operator stops before ToList. The business logic therefore sees the
            // difference between "not given" and "empty".
            var result = await passwordManagerWebServiceBL.GetPasswordManagerCustomersEmployeesRights(user,
                getPasswordManagerCustomersEmployeesRightsRequest.Data.CustomerI3Ds?.ToList(),
                getPasswordManagerCustomersEmployeesRightsRequest.Data.EmployeeI3Ds?.ToList());

            return Response<PasswordManagerCustomerEmployeesRightsDTO>.FromBLResult(result);
        }

        public async Task<Response<PasswordManagerPropertyValueSealInformationDTO>> GetPasswordManagerPropertyValueSealInformations(Request<PasswordManagerPropertyValueSealInformationFilter> filterRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(filterRequest.Ticket, true);

            // The seal-information filter goes through unchanged together with the caller.
            // FromBLResult carries any failure back to the client.
            var result = await passwordManagerWebServiceBL.GetPasswordManagerPropertyValueSealInformations(user, filterRequest.Data);

            return Response<PasswordManagerPropertyValueSealInformationDTO>.FromBLResult(result);
        }

        public async Task<Response<PasswordManagerSettingsDTO>> GetPasswordManagerSettings(Request request)
        {
            // Settings are read without resolving a user from the ticket, unlike the update below,
            // which passes the caller along.
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();

            var result = await passwordManagerWebServiceBL.GetPasswordManagerSettings();

            return Response<PasswordManagerSettingsDTO>.FromBLResult(result);
        }

        public async Task<Response> UpdatePasswordManagerSettings(Request<PasswordManagerSettingsDTO> settingsRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(settingsRequest.Ticket, true);

            // The whole settings DTO goes to the business logic together with the caller. Only the
            // outcome is returned, with no settings payload.
            var result = await passwordManagerWebServiceBL.UpdatePasswordManagerSettings(user, settingsRequest.Data);

            return Response.FromResult(result);
        }

        public async Task<Response<PasswordManagerGuidelineDTO>> GetPasswordManagerGuidelines(Request<PasswordManagerGuidelineFilter> filterRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(filterRequest.Ticket, true);

            // Guidelines are filtered with the caller in context, using the same
            // resolve-then-delegate pattern as the other password manager endpoints.
            var result = await passwordManagerWebServiceBL.GetPasswordManagerGuidelines(user, filterRequest.Data);

            return Response<PasswordManagerGuidelineDTO>.FromBLResult(result);
        }

        public async Task<Response<PasswordManagerGuidelineDTO>> SavePasswordManagerGuideline(Request<PasswordManagerGuidelineDTO> guidelineRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(guidelineRequest.Ticket, true);

            // One guideline DTO is saved per call. The result returned by FromBLResult carries the
            // saved guideline.
            var result = await passwordManagerWebServiceBL.SavePasswordManagerGuideline(user, guidelineRequest.Data);

            return Response<PasswordManagerGuidelineDTO>.FromBLResult(result);
        }

        public async Task<Response> DeletePasswordManagerGuideline(Request<int> guidelineI3DRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(guidelineI3DRequest.Ticket, true);

            // The request Data is the guideline's I3D, not a DTO. Only a status response is
            // returned.
            var result = await passwordManagerWebServiceBL.DeletePasswordManagerGuideline(user, guidelineI3DRequest.Data);
    
            return Response.FromResult(result);
        }

        public async Task<Response<PasswordManagerCustomerCategoryDTO>> GetPasswordManagerCustomerCategories(Request<int> customerI3DRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(customerI3DRequest.Ticket, true);

            // The request Data is a customer I3D, and the categories returned belong to that
            // customer as the business logic defines it.
            var result = await passwordManagerWebServiceBL.GetPasswordManagerCustomerCategories(user, customerI3DRequest.Data);
            return Response<PasswordManagerCustomerCategoryDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveOrUpdatePasswordManagerCustomerCategories(Request<SaveOrUpdatePasswordManagerCustomerCategoriesRequest> saveOrUpdatePasswordManagerCustomerCategoriesRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(saveOrUpdatePasswordManagerCustomerCategoriesRequest.Ticket, true);
            // The wrapper request is split into the customer I3D and its category I3Ds, which the
            // business logic receives as separate arguments.
            var result = await passwordManagerWebServiceBL.SaveOrUpdatePasswordManagerCustomerCategories(
                 user,
                 saveOrUpdatePasswordManagerCustomerCategoriesRequest.Data.CustomerI3D,
                 saveOrUpdatePasswordManagerCustomerCategoriesRequest.Data.CategoryI3Ds);
            return Response.FromResult(result);
        }

        public async Task<Response<AccountVPNAccessDTO>> GetAccountVPNAccesses(Request<int> accountI3DRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(accountI3DRequest.Ticket, true);
            // The request Data is an account I3D, used to look up the VPN accesses of that
            // account.
            var result = await passwordManagerWebServiceBL.GetAccountVPNAccesses(user, accountI3DRequest.Data);
            return Response<AccountVPNAccessDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveAccountVPNAccesses(Request<SaveAccountVPNAccessesRequest> saveAccountVPNAccessesRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(saveAccountVPNAccessesRequest.Ticket, true);
            // The account I3D and its VPN access list are unpacked from the wrapper request. Only
            // a status response is returned.
            var result = await passwordManagerWebServiceBL.SaveAccountVPNAccesses(
                user,
                saveAccountVPNAccessesRequest.Data.AccountI3D,
                saveAccountVPNAccessesRequest.Data.AccountVPNAccesses);
            return Response.FromResult(result);
        }

        public async Task<Response<ExternalApplicationDTO>> GetPasswordManagerExternalApplications(Request<int> categoryI3DRequest)
        {
            var passwordManagerWebServiceBL = Session.GetBL<PasswordManagerWebServiceBL>();
            var user = await GetLoggedInUserByTicket(categoryI3DRequest.Ticket, true);

            // The request Data is a category I3D, used to fetch the external applications of that
            // category for the resolved user.
            var result = await passwordManagerWebServiceBL.GetPasswordManagerExternalApplications(user, categoryI3DRequest.Data);

            return Response<ExternalApplicationDTO>.FromBLResult(result);
        }
    }
}
