/*
 * These are REST endpoints spread over several partial declarations of the same service class.
 * Each one gets a business-logic object from Session through GetBL<T>, hands it the request's Data
 * or parts of it, and converts what comes back into a Response through FromBLResult, AsSuccess,
 * Determine or FromResult. The hotline endpoints first resolve the caller from the request ticket
 * and pass that user to the business logic. The deployment-history create endpoint writes the
 * caller's employee I3D into the DTO first. The endpoints keep no state between calls; all
 * persistence and lookup happens in the business-logic types.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.CustomerArea;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.Accounts.HotlineArea;
using Bradefen.BusinessLogic.WebServices.ChangeTracking;
using Bradefen.BusinessLogic.WebServices.CustomerArea;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;
using Bradefen.BusinessLogic.WebServices.Monitoring;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Common;
using Bradefen.Core.Extensions;
using Bradefen.Core.IO;
using Bradefen.DAO;
using Bradefen.Data;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.WebServices.Accounts.HotlineArea;
using Bradefen.Data.WebServices.ChangeTracking;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.CustomerDashboard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Contracts;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChangeTracking;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using Bradefen.Office.Client;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<AssetManagementSecurityIssueDTO>> SaveOrUpdateSecurityIssues(Request<AssetManagementSecurityIssueDTO[]> request)
        {
            // The incoming array is copied into a list because that is what the security-issue
            // logic accepts. A null Data array makes ToList throw ArgumentNullException before the
            // business logic is reached.
            var result = await Session.GetBL<AssetMangementSecurityIssueWebServiceBL>().SaveOrUpdateSecurityIssues(request.Data.ToList());

            // FromBLResult builds the response from the business-logic result object as a whole,
            // not from a bare value.
            return Response<AssetManagementSecurityIssueDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementSecurityIssueDTO>> GetSecurityIssues(Request<AssetMangementSecurityIssueFilter> request)
        {
            // The filter object is passed through unchanged, so all selection criteria are
            // interpreted by the business logic.
            var result = await Session.GetBL<AssetMangementSecurityIssueWebServiceBL>().GetSecurityIssues(request.Data);

            return Response<AssetManagementSecurityIssueDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteSecurityIssues(Request<int[]> request)
        {
            // The I3Ds to delete arrive as an int array and are copied to a list the same way as
            // in the save endpoint.
            var result = await Session.GetBL<AssetMangementSecurityIssueWebServiceBL>().DeleteSecurityIssues(request.Data.ToList());

            // The non-generic Response.FromResult is used because these deletes return no DTO
            // payload.
            return Response.FromResult(result);
        }

        public async Task<Response> DeleteDeviceFromIssuesByFilter(Request<AssetMangementSecurityIssueFilter> request)
        {
            // This deletes by filter rather than by I3D list, so the filter sent by the client
            // decides which issue entries lose their devices.
            var result = await Session.GetBL<AssetMangementSecurityIssueWebServiceBL>().DeleteDeviceFromIssuesByFilter(request.Data);

            return Response.FromResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<HotlineCustomCategoryDTO>> SaveHotlineCategory(Request<HotlineCustomCategoryDTO> request)
        {
            // The business-logic instance is fetched before the user lookup, but the lookup has to
            // finish before any call on that instance is made.
            var blInstance = Session.GetBL<HotlineCustomCategoryWebserviceBL>();

            // The caller is resolved from the request ticket so the business logic acts on behalf
            // of that user. The meaning of the boolean flag is defined by GetLoggedInUserByTicket.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await blInstance.SaveHotlineCategory(loggedInUser, request.Data);

            return Response<HotlineCustomCategoryDTO>.FromBLResult(result);
        }

        public async Task<Response<HotlineCustomCategoryDTO>> GetCustomHotlineCategories(Request<GetCustomHotlineCategoriesRequest> request)
        {
            var blInstance = Session.GetBL<HotlineCustomCategoryWebserviceBL>();

            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // Only the Filter property of the wrapper request reaches the business logic, together
            // with the resolved user.
            var result = await blInstance.GetCustomHotlineCategories(loggedInUser, request.Data.Filter);

            return Response<HotlineCustomCategoryDTO>.FromBLResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<HotlineCustomItemDTO>> SaveHotlineItem(Request<HotlineCustomItemDTO> request)
        {
            var blInstance = Session.GetBL<HotlineCustomItemWebserviceBL>();

            // Item saves follow the same pattern as category saves: first the ticket user, then
            // the business-logic call with that user and the DTO.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await blInstance.SaveHotlineItem(loggedInUser, request.Data);

            return Response<HotlineCustomItemDTO>.FromBLResult(result);
        }

        public async Task<Response<HotlineCustomItemDTO>> GetCustomHotlineItems(Request<GetCustomHotlineItemsRequest> request)
        {
            var blInstance = Session.GetBL<HotlineCustomItemWebserviceBL>();

            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // The business logic gets the resolved user with the filter, so what is returned can
            // depend on who is asking.
            var result = await blInstance.GetCustomHotlineItems(loggedInUser, request.Data.Filter);

            return Response<HotlineCustomItemDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteHotlineCustomItem(Request<HotlineCustomItemDTO> request)
        {
            var blInstance = Session.GetBL<HotlineCustomItemWebserviceBL>();

            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // The whole item DTO is passed for deletion, not just its I3D. The business-logic
            // method is named DeleteCustomHotlineItem, in a different word order from the
            // endpoint.
            var result = await blInstance.DeleteCustomHotlineItem(loggedInUser, request.Data);

            return Response.FromResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        /// <summary>
        /// Returns the Backup Jobs of the desired customer from the given customer i3d
        /// </summary>
        /// <param name="request"></param>
        /// <returns><see cref="AssetManagementBackupJobDTO"/>[]</returns>
        public async Task<Response<AssetManagementBackupJobDTO>> GetAssetManagementBackupJobsFromCustomer(Request<int> request)
        {
            // The customer I3D is the only input. It is passed by its named parameter, and the
            // list is wrapped with AsSuccess instead of FromBLResult.
            var result = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().GetBackupJobsFromCustomer(customerI3D: request.Data);

            return Response<AssetManagementBackupJobDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Returns the Backup Jobs of the desired customer from the given customer i3d paginated
        /// </summary>
        /// <param name="request"></param>
        /// <returns><see cref="AssetManagementBackupJobThroughPagingDTO"/></returns>
        public async Task<Response<AssetManagementBackupJobThroughPagingDTO>> GetBackupJobsFromCustomerPaging(Request<AssetManagementGenericPagingRequest> request)
        {
            // The paging DTO is built here, and every field is filled before it is returned.
            var response = new AssetManagementBackupJobThroughPagingDTO();
            // The tuple's first item is the page of jobs and its second is the total record count.
            // The ID field of the generic paging request carries the customer I3D.
            var paginatedResult = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().GetBackupJobsFromCustomerPaging(request.Data.ID, request.Data.Page, request.Data.EntriesPerPage, request.Data.SortDescending);

            // Item1 holds only the requested page, while Item2 in the next line counts all
            // matching records.
            response.Result = paginatedResult.Item1;
            response.TotalRecords = paginatedResult.Item2;
            // Page and page size are echoed from the request, not computed. For example, a request
            // with Page 2 and EntriesPerPage 20 returns CurrentPage 2 and EntriesPerPage 20 next
            // to the total count.
            response.CurrentPage = request.Data.Page;
            response.EntriesPerPage = request.Data.EntriesPerPage;

            // Determine receives the filled DTO together with the message to report when it judges
            // the outcome a failure.
            return Response<AssetManagementBackupJobThroughPagingDTO>.Determine(response, "Could not get a Backup Job for the selected criteria");
        }

        /// <summary>
        /// Returns the Backup Jobs of the desired customer from the given customer i3d
        /// </summary>
        /// <param name="request"></param>
        /// <returns><see cref="AssetManagementBackupJobDTO"/>[]</returns>
        public async Task<Response<AssetManagementBackupJobDTO>> GetAllAssetManagementBackupJobCustomerId(Request<int> request)
        {
            // This is a separate business-logic method from GetBackupJobsFromCustomer, though both
            // take only a customer I3D.
            var result = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().GetAllAssetManagementBackupJobCustomerId(request.Data);

            return Response<AssetManagementBackupJobDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Returns the Backup Jobs with the given job id
        /// </summary>
        /// <param name="request"></param>
        /// <returns><see cref="AssetManagementBackupJobDTO"/>[]</returns>
        public async Task<Response<AssetManagementBackupJobDTO>> GetBackupJobsFromJobId(Request<string> request)
        {
            // A job id is a string here, unlike the integer I3Ds the other backup endpoints use.
            var result = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().GetBackupJobsFromJobId(request.Data);

            return Response<AssetManagementBackupJobDTO>.AsSuccess(result);
        }

        public async Task<Response<AssetManagementBackupJobDTO>> SaveAssetManagementBackupJob(Request<AssetManagementBackupJobDTO> request)
        {
            // The saved job returned by the business logic is sent back as the response payload.
            var customerBackup = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().SaveBackupJob(request.Data);

            return Response<AssetManagementBackupJobDTO>.AsSuccess(customerBackup);
        }

        public async Task<Response> DeleteAssetManagementBackupJob(Request<int> request)
        {
            // The business logic reports with a boolean whether a backup job with the given I3D
            // was deleted.
            var success = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().DeleteBackupJob(request.Data);

            // When success is false, the German message tells the caller that no backup job with
            // that I3D was found.
            return Response.Determine(success, "Es wurde kein Backup-Job mit der angegebenen I3D gefunden.");
        }

        public async Task<Response> DeleteAssetManagementBackupProduct(Request<DeleteBackupProductRequest> request)
        {
            // A backup product is identified by customer I3D, product and version together, and
            // all three are passed from the request.
            var success = await Session.GetBL<AssetManagementBackupJobWebServiceBL>().DeleteBackupProduct(request.Data.CustomerI3D, request.Data.Product, request.Data.Version);

            return Response.Determine(success, "Es wurde kein Backup Produkt gefunden.");
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response> SaveAssetManagementSNMPOidInformations(Request<AssetManagementSNMPOidInformationDTO[]> request)
        {
            // No result is inspected. The response reports success whenever the awaited save
            // returns without throwing, and any exception it throws propagates to the caller.
            await Session.GetBL<AssetManagementSNMPOidInformationWebServiceBL>().SaveOidInformations(request.Data);

            return Response.AsSuccess();
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<ChangeLogDTO>> GetChangeLogs(Request<GetChangeLogsRequest> request)
        {
            // This overload selects change logs by object I3D and object kind, and its result is
            // wrapped with AsSuccess.
            var result = await Session.GetBL<ChangeLogWebServiceBL>().GetChangeLogs(request.Data.ObjectI3D, request.Data.ObjectKind);

            return Response<ChangeLogDTO>.AsSuccess(result);
        }

        public async Task<Response<ChangeLogDTO>> GetChangeLogsByFilter(Request<ChangeLogFilter> request)
        {
            // This is the filter-based overload of GetChangeLogs, and its result goes through
            // FromBLResult instead.
            var result = await Session.GetBL<ChangeLogWebServiceBL>().GetChangeLogs(request.Data);

            return Response<ChangeLogDTO>.FromBLResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<DocuboardDashboardInventoryDTO>> GetDocuboardDashboardInventoryDataByCustomerI3D(Request<int> request)
        {
            // The request's int is the customer I3D. The inventory, license and application
            // endpoints all read from the same dashboard business logic.
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetDocuboardDashboardInvetoryData(request.Data);

            return Response<DocuboardDashboardInventoryDTO>.FromBLResult(result);
        }

        public async Task<Response<DocuboardDashboardLicensesDTO>> GetDocuboardDashboardLicensesByCustomerI3D(Request<int> request)
        {
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetDocuboardDashboardLicensesByCustomerI3D(request.Data);

            return Response<DocuboardDashboardLicensesDTO>.FromBLResult(result);
        }

        public async Task<Response<DocuboardDashboardLicensesDTO>> GetDocuboardDashboardWindowsLicensesByCustomerI3D(Request<int> request)
        {
            // Windows licenses come from a separate business-logic method but use the same
            // licenses DTO type as the general license endpoint.
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetDocuboardDashboardWindowsLicensesByCustomerI3D(request.Data);

            return Response<DocuboardDashboardLicensesDTO>.FromBLResult(result);
        }

        public async Task<Response<DocuboardDashboardApplicationDTO>> GetDocuboardDashboardApplicationByCustomerI3D(Request<int> request)
        {
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetDocuboardDashboardApplicationByCustomerI3D(request.Data);
            return Response<DocuboardDashboardApplicationDTO>.FromBLResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<AssetManagementDeviceTreeOverviewDTO>> GetAllAssetManagementDevicesOverviewsByCustomerI3D(Request<int> request)
        {
            // Device overviews also come from the customer dashboard business logic, selected only
            // by customer I3D.
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetAllDevicesOverviewsByCustomerI3D(request.Data);

            return Response<AssetManagementDeviceTreeOverviewDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDevicesOverviewResponseDTO>> GetAssetManagementDevicesOverviewsByFilter(Request<AssetManagementDevicesOverviewFilterDTO> request)
        {
            // The filter DTO is passed by its named parameter, and the response type wraps the
            // overviews in a dedicated response DTO.
            var result = await Session.GetBL<CustomerDashboardWebServiceBL>().GetAssetManagementDevicesOverviewsByFilter(filter: request.Data);

            // Determine is given the text "Data fetched." together with the result.
            return Response<AssetManagementDevicesOverviewResponseDTO>.Determine(result, "Data fetched.");
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<ContactDepartmentDTO>> GetContactDepartments(Request<ContactDepartmentFilter> request)
        {
            // Departments are selected only by the filter in the request, and the result is
            // wrapped with AsSuccess.
            var result = await Session.GetBL<ContactDepartmentWebserviceBL>().GetContactDepartments(request.Data);

            return Response<ContactDepartmentDTO>.AsSuccess(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<AssetManagementContractDTO>> GetAllAssetManagementContractsFromCustomer(Request<int> request)
        {
            // Contract endpoints use FromBLResult throughout, so whatever result object the
            // contract business logic returns is passed on as the response.
            var result = await Session.GetBL<AssetManagementContractWebServiceBL>().GetContractsFromCustomer(customerI3D: request.Data);

            return Response<AssetManagementContractDTO>.FromBLResult(result);
        }

        public async Task<Response<bool>> DeleteAssetManagementContract(Request<int> request)
        {
            // The boolean payload comes from the business logic's delete result for the given
            // contract I3D.
            var result = await Session.GetBL<AssetManagementContractWebServiceBL>().DeleteContract(i3d: request.Data);

            return Response<bool>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementContractDTO>> SaveAssetManagementContract(Request<AssetManagementContractDTO> request)
        {
            // Whether the contract is inserted or updated is decided inside SaveOrUpdateContract,
            // based on the DTO sent.
            var result = await Session.GetBL<AssetManagementContractWebServiceBL>().SaveOrUpdateContract(request.Data);

            return Response<AssetManagementContractDTO>.FromBLResult(result);
        }
    }

    public partial class BradefenRestService : IBradefenRestService
    {
        public async Task<Response<DeploymentInstallationHistoryDTO>> PatchManagementGetDeploymentInstallationHistoryByFilter(Request<DeploymentInstallationHistoryFilter> request)
        {
            // The history entries matching the filter are wrapped with AsSuccess.
            var result = await Session.GetBL<DeploymentInstallationHistoryWebServiceBL>().GetDeploymentInstallationHistoryByFilter(request.Data);

            return Response<DeploymentInstallationHistoryDTO>.AsSuccess(result);
        }

        public async Task<Response<DeploymentInstallationHistoryDTO>> PatchManagementCreateDeploymentInstallationHistory(Request<DeploymentInstallationHistoryDTO> request)
        {
            // We need to transfer the user because otherwise the package will be set with added Bradefen because the
            // bl session with the audit trail doesn't indicate who created the package.
            AppUser loggedInUser = await GetAppUserByTicket(ticket: request.Ticket);
            // Any InstalledByEmployeeI3D sent by the client is overwritten with the ticket user's
            // employee I3D. This has to happen before the create call so the stored record names
            // the caller, and a user without an Employee makes this line throw
            // NullReferenceException.
            request.Data.InstalledByEmployeeI3D = loggedInUser.Employee.I3D;

            // The create call receives the DTO that was changed in place above.
            var result = await Session.GetBL<DeploymentInstallationHistoryWebServiceBL>().CreateDeploymentInstallationHistory(request.Data);

            return Response<DeploymentInstallationHistoryDTO>.AsSuccess(result);
        }
    }
}
