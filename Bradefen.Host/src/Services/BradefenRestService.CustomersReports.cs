/*
 * Exposes customer, contact, customer-site, mandatory-area, app-user-group and report-engine
 * operations as asynchronous REST endpoints on the partial service class. Most methods follow one
 * path: optionally resolve the calling user from the request ticket, get a business-logic object
 * from the shared Session with GetBL, forward the request data to it, and wrap the outcome in a
 * Response through Determine, FromBLResult, AsSuccess or FromResult. Only GetCustomerByI3D adds
 * its own access check, limiting monitoring-token logins to the one customer their token is bound
 * to. Some endpoints pass request data on without resolving a user at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Webservices.ReportEngine;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.Administration.Rights;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Sales.Customers;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Administration.MandatoryArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;
using NLog;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService
    {
        /// <summary>
        /// Returns one customer by its I3D. If the caller logged in with a monitoring token, the
        /// customer must be the one that token belongs to.
        /// </summary>
        public async Task<Response<CustomerDTO>> GetCustomerByI3D(Request<int> customerI3DRequest)
        {
            // The user must be resolved first, because the token check below reads its
            // IsMonitoringTokenLogin and MonitoringTokenI3D.
            var user = await GetLoggedInUserByTicket(customerI3DRequest.Ticket, true);

            // Ordinary logins skip this block and go straight to the lookup. For a token login,
            // the token record is loaded and its CustomerI3D compared with the requested one. For
            // example, a token bound to customer 42 may read customer 42, but a request for 7 gets
            // NotAllowed.
            if (user.IsMonitoringTokenLogin)
            {
                var permanentLogBL = Session.GetBL<PermanentLoginTokenBL>();

                // The filter holds a single I3D. A missing token id is sent as the nullable's
                // default instead of throwing.
                var tokenResult = await permanentLogBL.GetPermanentLoginTokens(new Interfaces.Monitoring.PermanentToken.PermanentLoginTokenFilter()
                {
                    I3D = new List<int>()
                    {
                        user.MonitoringTokenI3D.GetValueOrDefault()
                    }
                });

                // The null-conditional chain gives null when the result has no Data, the list is
                // empty, or the token has no customer. All of these lead to denial below.
                int? customerI3D = tokenResult.Data?.FirstOrDefault()?.CustomerI3D;

                // The check fails closed: a token whose customer cannot be determined is refused
                // just like a token bound to a different customer.
                if (customerI3D == null || customerI3D.Value != customerI3DRequest.Data)
                {
                    return Response<CustomerDTO>.AsFailure("Access denied: Cannot access this customer", StatusCode.NotAllowed);
                }
            }

            // The user is passed to the customer BL along with the id, so the lookup there can
            // depend on who is asking.
            var customer = await Session.GetBL<CustomerWebServiceBL>().GetCustomerByI3D(customerI3DRequest.Data, user);
            // Awaiting Task.FromResult yields the Response unchanged. Determine is given the
            // message for the case where no customer comes back.
            return await Task.FromResult(Response<CustomerDTO>.Determine(customer, "Could not find customer"));
        }

        public async Task<Response<CustomerDTO>> GetEmptyCustomer(Request<int> request)
        {
            // ConfigureAwait(false) lets the continuations run without returning to the captured
            // context.
            var user = await GetAppUserByTicket(request.Ticket).ConfigureAwait(false);
            // Gets a new customer object built for this user, presumably for a client form to fill
            // in before calling SaveCustomer.
            var customerForUser = await Session.GetBL<CustomerWebServiceBL>().GetEmptyCustomer(user).ConfigureAwait(false);

            return await Task.FromResult(Response<CustomerDTO>.Determine(customerForUser, "Could not get customer"));
        }

        public async Task<Response<SaveCustomerDTO>> SaveCustomer(Request<CustomerDTO> customerRequest)
        {
            var user = await GetAppUserByTicket(customerRequest.Ticket).ConfigureAwait(false);
            // The BL result, success or failure, is turned into a Response by FromBLResult.
            // Nothing is checked in this method.
            var result = await Session.GetBL<CustomerWebServiceBL>().SaveCustomer(user, customerRequest.Data).ConfigureAwait(false);

            return await Task.FromResult(Response<SaveCustomerDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<System.Nullable<int>>> SaveContact(Request<AddressContactDTO> contactRequest)
        {
            var user = await GetAppUserByTicket(contactRequest.Ticket).ConfigureAwait(false);
            // The BL returns a nullable int for the saved contact, and FromBLResult carries it as
            // is.
            var result = await Session.GetBL<AddressContactWebServiceBL>().SaveContact(user, contactRequest.Data).ConfigureAwait(false);
            return await Task.FromResult(Response<int?>.FromBLResult(result));
        }

        public async Task<Response<MandatoryExtendedDTO>> SaveMandatoryExtended(Request<MandatoryExtendedDTO> mandatoryExtendedDTORequest)
        {
            // The DTO is handed to the mandatory BL as received; no user is resolved from the
            // ticket here.
            var result = await Session.GetBL<MandatorWebServiceBL>().SaveMandatoryExtended(mandatoryExtendedDTORequest.Data);
            return await Task.FromResult(Response<MandatoryExtendedDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<CustomerSiteDTO>> GetCustomerSites(Request<CustomerSiteFilter> request)
        {
            // The filter in request.Data goes directly to the sites BL. The result is wrapped
            // without a user lookup.
            var result = await Session.GetBL<CustomerSitesWebServiceBL>().GetCustomerSites(request.Data);
            return await Task.FromResult(Response<CustomerSiteDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<CustomerSiteDTO>> SaveOrUpdateCustomerSites(Request<List<CustomerSiteDTO>> request)
        {
            var bl = Session.GetBL<CustomerSitesWebServiceBL>();
            var dtos = request.Data;
            // The nested await resolves the logged-in user before SaveOrUpdateCustomerSites runs,
            // so a failing ticket lookup stops the save before any site is written.
            var result = await bl.SaveOrUpdateCustomerSites(dtos, await GetLoggedInUserByTicket(request.Ticket, true));
            return await Task.FromResult(Response<CustomerSiteDTO>.FromBLResult(result));
        }     

        public async Task<Response> RemoveCustomerSiteFromDevice(Request<List<int>> deviceI3Ds)
        {
            var user = await GetLoggedInUserByTicket(deviceI3Ds.Ticket, true);
            // The BL call returns nothing, so this method reports success once it completes. Any
            // exception from the BL propagates instead of becoming a failure response.
            await Session.GetBL<CustomerSiteBL>().RemoveCustomerSiteFromDevice(deviceI3Ds.Data, user);
            return Response.AsSuccess();
        }

        public async Task<Response> IsUserPasswordValid(Request<string> request)
        {
            var user = await GetAppUserByTicket(request.Ticket);
            var bl = Session.GetBL<TicketBL>();
            // The password is checked against the ticket holder's own user name, not a name from
            // the request, using the wltAny login type.
            var result = await bl.IsUserPasswordValid(user.Name, request.Data, Interfaces.Administration.Connections.WebLoginType.wltAny).ConfigureAwait(continueOnCapturedContext: false);
            return Response.FromResult(result);
        }

        public async Task<Response> AssignAppUserToGroup(Request<AssignAppUserToGroupRequest> request)
        {
            // Group and user ids come from the request body. FromResult maps the BL outcome to a
            // plain Response.
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().AssignAppUserToGroup(request.Data.GroupI3D, request.Data.AppUserI3D);
            return Response.FromResult(result);
        }

        public async Task<Response<AppUserMemberDTO>> GetAppUserToGroupAssignments(Request request)
        {
            // The assignments are read without a filter or user, so the list is not limited to the
            // caller.
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().GetAppUserToGroupAssignments();
            return Response<AppUserMemberDTO>.FromBLResult(result);
        }

        public async Task<Response<IList<AppGroupDTO>>> GetGroups(Request<GroupFilter> request)
        {
            var user = await GetAppUserByTicket(request.Ticket);
            // Unlike the other group methods, this one passes the ticket's user to the BL together
            // with the filter.
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().GetGroups(user, request.Data);
            return await Task.FromResult(Response<IList<AppGroupDTO>>.Determine(result, "Could not get it"));
        }

        public async Task<Response> RemoveUserToGroupAssignments(Request<Bradefen.Interfaces.Administration.User.GroupUserAssignmentFilter> request)
        {
            // The REST name speaks of user-to-group, while the BL method is
            // RemoveGroupToUserAssignments; both take the same filter.
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().RemoveGroupToUserAssignments(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<AppGroupDTO>> SaveOrUpdateGroups(Request<List<AppGroupDTO>> request)
        {
            // The whole list is saved in one BL call, and one AppGroupDTO response comes back for
            // it.
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().SaveOrUpdateGroup(request.Data);
            return Response<AppGroupDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteUserGroups(Request<List<int>> request)
        {
            var result = await Session.GetBL<AppUserGroupWebserviceBL>().DeleteUserGroups(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<ReportGroupDTO>> GetReports(Request<GetReportsRequest> request)
        {
            // The three request fields are read into locals and passed in order with the ticket
            // user: group guid, default report type, and whether child groups are included.
            var bl = Session.GetBL<ReportGroupWebBL>();
            var guid = request.Data.Guid;
            var reportDefaultType = request.Data.DefaultType;
            var withChildGroups = request.Data.WithChildGroups;
            var result = await bl.GetReportGroupDTO(guid, reportDefaultType, withChildGroups, await GetAppUserByTicket(request.Ticket));
            return Response<ReportGroupDTO>.FromBLResult(result);
        }

        public async Task<Response<ReportGroupDTO>> GetReportGroupsComplete(Request request)
        {
            // This makes the same BL call as GetReportGroupDTOComplete further down, so both
            // endpoints return the same data.
            var result = await Session.GetBL<ReportGroupWebBL>().GetReportGroupDTOComplete();
            return await Task.FromResult(Response<ReportGroupDTO>.FromBLResult(result));
        }

        public async Task<Response<byte[]>> GetReportPdfStream(Request<GetReportPdfStreamRequest> request)
        {
            var user = await GetAppUserByTicket(request.Ticket);
            // The result is the rendered PDF as raw bytes. The report id, group guid, user and
            // parameter DTOs all go to the BL together.
            var results = await Session.GetBL<ReportDataWebBL>().GetReportPdfStream(request.Data.ReportI3D, request.Data.GroupGuid, user, request.Data.ParameterDTOs);
            return await Task.FromResult(Response<byte[]>.FromBLResult(results));
        }

        public async Task<Response<ReportPrintDataDTO>> GetReportForPrinting(Request<GetReportForPrintingRequest> request)
        {
            var bl = Session.GetBL<ReportDataWebBL>();
            var reportI3D = request.Data.ReportI3D;
            var guid = request.Data.GroupGuid;
            // Works like GetReportPdfStream but returns print data instead of a PDF. It takes
            // request.Data.Parameters rather than ParameterDTOs.
            var results = await bl.GetReportForPrinting(reportI3D, guid, await GetAppUserByTicket(request.Ticket), request.Data.Parameters);
            return await Task.FromResult(Response<ReportPrintDataDTO>.FromBLResult(results));
        }

        public async Task<Response<ReportDataDTO>> GetReportDataByI3D(Request<int> request)
        {
            var result = await Session.GetBL<ReportDataWebBL>().GetReportDataByI3D(request.Data);
            // AsSuccess wraps whatever the BL returns, so this endpoint has no failure path of its
            // own.
            return await Task.FromResult(Response<ReportDataDTO>.AsSuccess(result));
        }

        public async Task<Response<ReportInfoV2DTO>> GetReportsFromGroupV2(Request<string> request)
        {
            // The group is identified by the string in request.Data.
            var result = await Session.GetBL<ReportGroupWebBL>().GetReportsFromGroupV2(request.Data);
            return await Task.FromResult(Response<ReportInfoV2DTO>.FromBLResult(result));
        }

        public async Task<Response<ReportCategoryDTO>> GetReportCategoryById(Request<int> request)
        {
            var result = await Session.GetBL<ReportCategoryWebServiceBL>().GetReportCategoryById(request.Data);
            // Determine supplies the message for the case where no category matches the id.
            return await Task.FromResult(Response<ReportCategoryDTO>.Determine(result, "Could not get a ReportCategory Detail for the I3D"));
        }

        public async Task<Response<ReportCategoryDTO>> GetAllReportCategorys(Request request)
        {
            var result = await Session.GetBL<ReportCategoryWebServiceBL>().GetAllReportCategorys();
            // Same pattern as the single-category lookup, but over all categories, with its own
            // message.
            return await Task.FromResult(Response<ReportCategoryDTO>.Determine(result, "Could not get a ReportCategory Detail"));
        }

        public async Task<Response<ReportCategoryDTO>> SaveReportCategory(Request<ReportCategoryDTO> request)
        {
            var result = await Session.GetBL<ReportCategoryWebServiceBL>().SaveReportCategory(request.Data);
            return await Task.FromResult(Response<ReportCategoryDTO>.FromBLResult(result));
        }

        public async Task<Response<ReportDataTypeDTO>> GetReportDataTypeById(Request<int> request)
        {
            var result = await Session.GetBL<ReportDataTypeWebServiceBL>().GetReportDataTypeById(request.Data);
            // Mirrors GetReportCategoryById, but for report data types.
            return await Task.FromResult(Response<ReportDataTypeDTO>.Determine(result, "Could not get a ReportDataType Detail for the I3D"));
        }

        public async Task<Response<ReportDataTypeDTO>> GetAllReportDataTypes(Request request)
        {
            var result = await Session.GetBL<ReportDataTypeWebServiceBL>().GetAllReportDataTypes();
            return await Task.FromResult(Response<ReportDataTypeDTO>.Determine(result, "Could not get a ReportDataType Detail"));
        }

        public async Task<Response<ReportDataTypeDTO>> SaveReportDataType(Request<ReportDataTypeDTO> request)
        {
            var result = await Session.GetBL<ReportDataTypeWebServiceBL>().SaveReportDataType(request.Data);
            return await Task.FromResult(Response<ReportDataTypeDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<ReportGroupDTO>> GetReportGroupDTOComplete(Request request)
        {
            var result = await Session.GetBL<ReportGroupWebBL>().GetReportGroupDTOComplete();
            return await Task.FromResult(Response<ReportGroupDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<ReportDataDTO>> GetReportData(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineGetReportDataRequest> request)
        {
            // Only ReportID is read from the request.
            var result = await Session.GetBL<ReportDataWebBL>().GetReportData(request.Data.ReportID);
            return await Task.FromResult(Response<ReportDataDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response<ReportDataDTO>> GetAllReports(Request request)
        {
            var result = await Session.GetBL<ReportDataWebBL>().GetAllReports();
            // As in GetReportDataByI3D, the list is always wrapped as a success.
            return Response<ReportDataDTO>.AsSuccess(result);
        }

        public async System.Threading.Tasks.Task<Response<ReportToGroupSmallDTO>> ReportsToGroupsSmallComplete(Request request)
        {
            var result = await Session.GetBL<ReportDataWebBL>().ReportsToGroupsSmallComplete();
            return await Task.FromResult(Response<ReportToGroupSmallDTO>.FromBLResult(result));
        }

        public async System.Threading.Tasks.Task<Response> DeleteReport(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineDeleteReportRequest> request)
        {
            // Both ReportID and GroupID are passed to the BL, so the delete is scoped to a report
            // within a group.
            var result = await Session.GetBL<ReportDataWebBL>().DeleteReport(request.Data.ReportID, request.Data.GroupID);
            return Response.FromResult(result);
        }

        public async System.Threading.Tasks.Task<Response<List<int>>> SaveReportData(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineSaveReportDataRequest> request)
        {
            // The saved report and its target group I3D go to the BL. The response carries a list
            // of ints from the BL result.
            var result = await Session.GetBL<ReportDataWebBL>().SaveReportData(request.Data.Report, request.Data.ReportGroupI3D);
            return await Task.FromResult(Response<List<int>>.FromBLResult(result));
        }
    }
}
