/*
 * Serves diagram, task, account, address, contact and web-account requests by resolving a
 * business-logic object through Session.GetBL and turning its output into a Response. The diagram
 * handlers pass the request data through and wrap the returned list with AsSuccess. Most account
 * handlers first turn the request ticket into a LoggedInUser with GetLoggedInUserByTicket, hand
 * that user to the business logic, and map its Result with FromResult or FromBLResult. The two
 * paging searches refuse monitoring-token logins before any search runs, and the customer sync
 * runs under a ticket fetched from TicketBL rather than the caller's.
 */
using Bradefen;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Accounts;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Diagrams;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.BusinessLogic.WebServices.TaskManager;
using Bradefen.Common;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams;
using TaldaLia.Bradefen.WebServices.RestRequests;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Connection with client
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// The filter in request.Data goes unchanged to DxDiagramWebServiceBL, and no user is
        /// resolved from the ticket here. The resulting list is always wrapped with AsSuccess, so
        /// this method itself never builds a failure response.
        /// </summary>
        public async Task<Response<DxDiagramDTO>> GetDxDiagrams(Request<DxDiagramFilter> request)
        {
            List<DxDiagramDTO> Diagrams = await Session.GetBL<DxDiagramWebServiceBL>().GetDxDiagrams(request.Data);
            return Response<DxDiagramDTO>.AsSuccess(Diagrams);
        }
        /// <summary>
        /// The whole list is saved in one call, and the response carries whatever list the business
        /// logic hands back rather than echoing request.Data.
        /// </summary>
        public async Task<Response<DxDiagramDTO>> SaveOrUpdateDxDiagrams(Request<List<DxDiagramDTO>> request)
        {
            List<DxDiagramDTO> Diagrams = await Session.GetBL<DxDiagramWebServiceBL>().SaveOrUpdateDxDiagrams(request.Data);
            return Response<DxDiagramDTO>.AsSuccess(Diagrams);
        }
        /// <summary>
        /// Deletion is selected by a DxDiagramFilter, not by a list of ids. The response carries
        /// the ids the business logic reports as deleted, and an empty list still comes back as
        /// success.
        /// </summary>
        public async Task<Response<int>> DeleteDxDiagrams(Request<DxDiagramFilter> request)
        {
            List<int> deletedDiagramsI3D = await Session.GetBL<DxDiagramWebServiceBL>().DeleteDxDiagrams(request.Data);
            return Response<int>.AsSuccess(deletedDiagramsI3D);
        }
        public async Task<Response<DxDiagramFolderDTO>> GetDxDiagramFolders(Request<DxDiagramFilter> request)
        {
            List<DxDiagramFolderDTO> DiagramFolders = await Session.GetBL<DxDiagramWebServiceBL>().GetDxDiagramFolders(request.Data);
            return Response<DxDiagramFolderDTO>.AsSuccess(DiagramFolders);
        }
        public async Task<Response<DxDiagramFolderDTO>> SaveOrUpdateDxDiagramFolders(Request<List<DxDiagramFolderDTO>> request)
        {
            List<DxDiagramFolderDTO> DiagramFolders = await Session.GetBL<DxDiagramWebServiceBL>().SaveOrUpdateDxDiagramFolders(request.Data);
            return Response<DxDiagramFolderDTO>.AsSuccess(DiagramFolders);
        }
        /// <summary>
        /// Same shape as DeleteDxDiagrams but for folders: a filter goes in, a list of deleted
        /// folder ids comes out, and the result is always wrapped as success.
        /// </summary>
        public async Task<Response<int>> DeleteDxDiagramFolders(Request<DxDiagramFilter> request)
        {
            List<int> deletedFolderI3Ds = await Session.GetBL<DxDiagramWebServiceBL>().DeleteDxDiagramFolders(request.Data);
            return Response<int>.AsSuccess(deletedFolderI3Ds);
        }
        /// <summary>
        /// Forms use their own DxDiagramFormFilter, unlike diagrams and folders, which share
        /// DxDiagramFilter.
        /// </summary>
        public async Task<Response<DxDiagramFormDTO>> GetDxDiagramForms(Request<DxDiagramFormFilter> request)
        {
            List<DxDiagramFormDTO> DiagramForms = await Session.GetBL<DxDiagramWebServiceBL>().GetDxDiagramForms(request.Data);
            return Response<DxDiagramFormDTO>.AsSuccess(DiagramForms);
        }
        public async Task<Response<DxDiagramFormDTO>> SaveOrUpdateDxDiagramForms(Request<List<DxDiagramFormDTO>> request)
        {
            List<DxDiagramFormDTO> DiagramForms = await Session.GetBL<DxDiagramWebServiceBL>().SaveOrUpdateDxDiagramForms(request.Data);
            return Response<DxDiagramFormDTO>.AsSuccess(DiagramForms);
        }
        /// <summary>
        /// Unlike the other diagram deletes, forms are deleted by an explicit id list. The response
        /// carries no data, only success once the awaited call returns.
        /// </summary>
        public async Task<Response> DeleteDxDiagramForms(Request<List<int>> request)
        {
            await Session.GetBL<DxDiagramWebServiceBL>().DeleteDxDiagramForms(request.Data);
            return Response.AsSuccess();
        }
        /// <summary>
        /// Only TaskI3D is read from the request. The task runs as the application user behind the
        /// ticket, found with GetAppUserByTicket rather than GetLoggedInUserByTicket. The
        /// business-logic Result is passed through FromResult, so the response reflects that
        /// Result.
        /// </summary>
        public async Task<Response> ExecuteTaskInDayRange(Request<ExecuteTaskInDayRangeRequest> request)
        {
            TaskManagementTaskWebServiceBL bl = Session.GetBL<TaskManagementTaskWebServiceBL>();
            int taskI3D = request.Data.TaskI3D;
            var appUser = await GetAppUserByTicket(request.Ticket);
            Interfaces.BL.Result result = await bl.ExecuteTask(taskI3D, appUser);
            return Response.FromResult(result);
        }
        public async Task<Response<AccountSearchItemDTOPagingDTO>> SearchAccountsThroughPaging(Request<SearchAccountsThroughPagingRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // Sessions opened with a monitoring token may not search accounts. They get an
            // AccessError with an empty message, and the search business logic is never called.
            if (loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<AccountSearchItemDTOPagingDTO>.AsFailure(string.Empty, StatusCode.AccessError);
            }

            // No check on Page or EntriesPerPage happens in this method; both go through as sent,
            // together with the filter and the logged-in user.
            Interfaces.BL.Result<AccountSearchItemDTOPagingDTO> result = await Session.GetBL<AccountSearchWebServiceBL>()
                .SearchAccountsThroughPaging(loggedInUser, request.Data.Filter, request.Data.Page, request.Data.EntriesPerPage);
            return Response<AccountSearchItemDTOPagingDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Same guard and flow as SearchAccountsThroughPaging, differing only in the request type
        /// and in calling the extended search. A change to the monitoring-token rule has to be made
        /// in both methods.
        /// </summary>
        public async Task<Response<AccountSearchItemDTOPagingDTO>> SearchAccountsExtendedThroughPaging(Request<SearchAccountsExtendedThroughPagingRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            if (loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<AccountSearchItemDTOPagingDTO>.AsFailure(string.Empty, StatusCode.AccessError);
            }

            Interfaces.BL.Result<AccountSearchItemDTOPagingDTO> result = await Session.GetBL<AccountSearchWebServiceBL>()
                .SearchAccountsExtendedThroughPaging(loggedInUser, request.Data.Filter, request.Data.Page, request.Data.EntriesPerPage);
            return Response<AccountSearchItemDTOPagingDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The account is created for the logged-in user with the requested type, default type and
        /// MixMode. Unlike the diagram handlers, the business-logic Result goes to FromBLResult
        /// instead of being wrapped with AsSuccess.
        /// </summary>
        public async Task<Response<AccountDTO>> CreateNewAccount(Request<CreateNewAccountRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await Session.GetBL<AccountWebServiceBL>().CreateNewAccount(loggedInUser,
                request.Data.AccountTypeI3D,
                request.Data.DefaultAccountType, request.Data.MixMode);
            return Response<AccountDTO>.FromBLResult(result);
        }

        /// <summary>
        /// DeleteAccount yields a Result without a DTO, so the non-generic Response.FromResult is
        /// used rather than the generic FromBLResult.
        /// </summary>
        public async Task<Response> DeleteAccount(Request<DeleteAccountRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await Session.GetBL<AccountWebServiceBL>().DeleteAccount(loggedInUser, request.Data.AccountI3D,
                request.Data.MixMode);
            return Response.FromResult(result);
        }

        public async Task<Response<AccountDTO>> GetAccount(Request<AccountFilter> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // request.Data is passed twice, once whole as the filter and again through its MixMode
            // property, so the filter object also carries the mode.
            var result = await Session.GetBL<AccountWebServiceBL>().GetAccount(loggedInUser, request.Data, request.Data.MixMode);
            return Response<AccountDTO>.FromBLResult(result);
        }

        public async Task<Response<AccountDTO>> SaveAccount(Request<SaveAccountRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // SaveInOldStructure, MixMode and IsDataImport are forwarded as they arrive; this
            // handler does not inspect them.
            var result = await Session.GetBL<AccountWebServiceBL>().SaveAccount(loggedInUser, request.Data.Account, request.Data.SaveInOldStructure, request.Data.MixMode, request.Data.IsDataImport);
            return Response<AccountDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The new address is created for the account given by request.Data.AccountI3D, with the
        /// logged-in user and MixMode passed along.
        /// </summary>
        public async Task<Response<AccountAddressDTO>> CreateNewAccountAddress(Request<CreateNewAccountAddressRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result =
                await Session.GetBL<AccountAddressWebServiceBL>().CreateNewAccountAddress(loggedInUser, request.Data.AccountI3D, request.Data.MixMode);
            return Response<AccountAddressDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The whole GetAccountAddressesFilter goes to the business logic, and the response type
        /// wraps a List. The contact lookup below differs: it returns its items through the
        /// non-list Response form.
        /// </summary>
        public async Task<Response<List<AccountAddressDTO>>> GetAccountAddresses(Request<GetAccountAddressesFilter> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result =
                await Session.GetBL<AccountAddressWebServiceBL>().GetAccountAddresses(loggedInUser, request.Data);
            return Response<List<AccountAddressDTO>>.FromBLResult(result);
        }

        /// <summary>
        /// The contact is created under the address given by AccountAddressI3D, together with the
        /// logged-in user and MixMode.
        /// </summary>
        public async Task<Response<AccountAddressContactDTO>> CreateNewAccountAddressContact(Request<CreateNewAccountAddressContactRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result =
                await Session.GetBL<AccountAddressContactWebServiceBL>()
                    .CreateNewAccountAddressContact(loggedInUser, request.Data.AccountAddressI3D, request.Data.MixMode);
            return Response<AccountAddressContactDTO>.FromBLResult(result);
        }

        public async Task<Response<AccountAddressContactDTO>> GetAccountAddressContacts(Request<GetAccountAddressContactsRequest> request)
        {
            // No user is resolved from the ticket for this lookup. Contacts are found by
            // AccountI3D, AccountAddressI3D and MixMode alone, and the IList result is mapped into
            // a Response of single DTOs.
            Interfaces.BL.Result<System.Collections.Generic.IList<AccountAddressContactDTO>> result =
                await Session.GetBL<AccountAddressContactWebServiceBL>()
                    .GetAccountAddressContacts(request.Data.AccountI3D, request.Data.AccountAddressI3D, request.Data.MixMode);
            return Response<AccountAddressContactDTO>.FromBLResult(result);
        }

        /// <summary>
        /// This read and the web-right and web-account reads after it take a bare Request or ids,
        /// and they pass no user to the business logic.
        /// </summary>
        public async Task<Response<WebRightsDTO>> GetAllWebRights(Request request)
        {
            var result = await Session.GetBL<WebAccountWebServiceBL>().GetAllWebRights();
            return Response<WebRightsDTO>.FromBLResult(result);
        }

        public async Task<Response> UpdateWebAccountPassword(Request<WebAccountPasswordRequest> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // The new password is forwarded as received, together with the logged-in user; this
            // method does no checks or transformation on it.
            var result = await Session.GetBL<WebAccountWebServiceBL>().UpdatePassword(request.Data.WebAccountI3D, request.Data.Password, loggedInUser);
            return Response.FromResult(result);
        }

        public async Task<Response<WebRightsCategoriesDTO>> GetAllWebRightCategories(Request request)
        {
            var result = await Session.GetBL<WebAccountWebServiceBL>().GetAllWebRightCategories();
            return Response<WebRightsCategoriesDTO>.FromBLResult(result);
        }

        public async Task<Response<WebAccountDTO>> GetAllWebAccounts(Request request)
        {
            var result = await Session.GetBL<WebAccountWebServiceBL>().GetAllWebAccounts();
            return Response<WebAccountDTO>.FromBLResult(result);
        }

        /// <summary>
        /// A single lookup by one id. GetWebAccountsByI3Ds below takes a list of ids and returns
        /// the matches in the same Response type.
        /// </summary>
        public async Task<Response<WebAccountDTO>> GetWebAccountByI3D(Request<int> request)
        {
            var result = await Session.GetBL<WebAccountWebServiceBL>().GetWebAccountByI3D(request.Data);
            return Response<WebAccountDTO>.FromBLResult(result);
        }

        public async Task<Response<WebAccountDTO>> GetWebAccountsByI3Ds(Request<List<int>> request)
        {
            var result = await Session.GetBL<WebAccountWebServiceBL>().GetWebAccountsByI3Ds(request.Data);
            return Response<WebAccountDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The id to delete comes straight from request.Data, and the logged-in user is passed
        /// along with it.
        /// </summary>
        public async Task<Response> DeleteWebAccount(Request<int> request)
        {
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await Session.GetBL<WebAccountWebServiceBL>().DeleteWebAccount(request.Data, loggedInUser);
            return Response.FromResult(result);
        }

        public async Task<Response> SyncBradefenCustomersInternal(Request request)
        {
             // The caller's request.Ticket is not used. The sync always runs as the user behind
             // the RMM agent ticket that TicketBL supplies, so its rights come from that account,
             // not from the caller.
             string AGENT_TICKET = await Session.GetBL<TicketBL>().GetRMMAgentAppUserTicket();
             LoggedInUser loggedInUser = await GetLoggedInUserByTicket(AGENT_TICKET, true);
            
            // The sync Result is mapped with FromResult, so the response carries only the outcome
            // and no data.
            var result = await Session.GetBL<BradefenLegacyCustomerSyncWebServiceBL>().SyncBradefenCustomers(loggedInUser);
            return Response.FromResult(result);
        }

        public async Task<Response<AccountCustomFilterDTO>> GetCustomAccountExtendedSearchFilters(Request<AccountExtendedSearchFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // Custom extended-search filters are fetched for the logged-in user with the
            // AccountExtendedSearchFilter from the request. Unlike the paging searches,
            // monitoring-token logins are not refused here.
            var candidates = await Session.GetBL<AccountCustomFilterWebServiceBL>().GetCustomFilters(loggedInUser, request.Data);
            return Response<AccountCustomFilterDTO>.FromBLResult(candidates);
        }
    }
}
