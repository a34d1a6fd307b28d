/*
 * Declares POST operations on the partial REST contract for security issues, custom hotline
 * categories and items, backup jobs and products, OID information, change logs, dashboard data,
 * device overviews, contact departments, contracts and deployment installation history. Each one
 * carries OperationContract, WebInvoke with a UriTemplate equal to its method name,
 * ServiceKnownType naming KnownTypes.GetKnownTypes as the source of extra payload types, and
 * Authenticate. A client posts a Request wrapper to the template path, and WCF deserializes it and
 * dispatches to the Task-returning implementation, whose Response is serialized back. Operation
 * names and templates must stay unique across every partial declaration of the interface, or WCF
 * rejects the contract at startup.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.CustomerArea;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices;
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes an array of issue DTOs in one request but answers with a Response typed on the single
    /// DTO, so the request and response generic arguments differ.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateSecurityIssues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSecurityIssueDTO>> SaveOrUpdateSecurityIssues(Request<AssetManagementSecurityIssueDTO[]> request);

    /// <summary>
    /// The filter type is shared with DeleteDeviceFromIssuesByFilter, so both operations express
    /// their selection of issues in the same shape.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSecurityIssues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSecurityIssueDTO>> GetSecurityIssues(Request<AssetMangementSecurityIssueFilter> request);

    /// <summary>
    /// Takes a bare int array and returns the plain Response, so the caller gets only the wrapper's
    /// outcome and no list of removed issues.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSecurityIssues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSecurityIssues(Request<int[]> request);

    /// <summary>
    /// Selects by the same filter type as GetSecurityIssues rather than by ids, and returns no
    /// typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeviceFromIssuesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeviceFromIssuesByFilter(Request<AssetMangementSecurityIssueFilter> request);

    /// <summary>
    /// Posts one category DTO and gets a Response typed on that DTO back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveHotlineCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<HotlineCustomCategoryDTO>> SaveHotlineCategory(Request<HotlineCustomCategoryDTO> request);

    /// <summary>
    /// Uses its own request type for the query, while the response shares the DTO type that
    /// SaveHotlineCategory accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomHotlineCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<HotlineCustomCategoryDTO>> GetCustomHotlineCategories(Request<GetCustomHotlineCategoriesRequest> request);

    /// <summary>
    /// Saves one item DTO; the item operations mirror the category ones, except that the delete
    /// below takes the whole DTO instead of an id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveHotlineItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<HotlineCustomItemDTO>> SaveHotlineItem(Request<HotlineCustomItemDTO> request);

    /// <summary>
    /// Queries items through a dedicated request type and returns the same DTO type that
    /// SaveHotlineItem and DeleteHotlineCustomItem take.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomHotlineItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<HotlineCustomItemDTO>> GetCustomHotlineItems(Request<GetCustomHotlineItemsRequest> request);

    /// <summary>
    /// Takes the full item DTO rather than an id, and returns the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteHotlineCustomItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteHotlineCustomItem(Request<HotlineCustomItemDTO> request);

    /// <summary>
    /// Takes a bare int, and its signature is identical to
    /// GetAllAssetManagementBackupJobCustomerId, so only the URI template tells the two operations
    /// apart for a client.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementBackupJobsFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBackupJobDTO>> GetAssetManagementBackupJobsFromCustomer(Request<int> request);

    /// <summary>
    /// The paging variant wraps its own request type and returns a separate paging DTO rather than
    /// the plain backup job DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBackupJobsFromCustomerPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBackupJobThroughPagingDTO>> GetBackupJobsFromCustomerPaging(Request<AssetManagementGenericPagingRequest> request);

    /// <summary>
    /// Has the same request and response types as GetAssetManagementBackupJobsFromCustomer, so a
    /// body posted to the wrong one of the two templates still deserializes without error and the
    /// path must be chosen by name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementBackupJobCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBackupJobDTO>> GetAllAssetManagementBackupJobCustomerId(Request<int> request);

    /// <summary>
    /// Takes the job identifier as a string, while DeleteAssetManagementBackupJob takes an int, so
    /// clients must send the type each operation declares.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBackupJobsFromJobId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBackupJobDTO>> GetBackupJobsFromJobId(Request<string> request);

    /// <summary>
    /// Posts one backup job DTO and answers with a Response typed on the same DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementBackupJob")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBackupJobDTO>> SaveAssetManagementBackupJob(Request<AssetManagementBackupJobDTO> request);

    /// <summary>
    /// Takes a bare int and returns the plain Response with no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementBackupJob")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementBackupJob(Request<int> request);

    /// <summary>
    /// Uses a dedicated request type rather than a bare int, and returns the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementBackupProduct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementBackupProduct(Request<DeleteBackupProductRequest> request);

    /// <summary>
    /// Takes an array of OID information DTOs and returns the plain Response, so nothing saved is
    /// echoed back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSNMPOidInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementSNMPOidInformations(Request<AssetManagementSNMPOidInformationDTO[]> request);

    /// <summary>
    /// Both change log queries return the same DTO type but take different request types, so each
    /// URI has its own body shape.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetChangeLogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ChangeLogDTO>> GetChangeLogs(Request<GetChangeLogsRequest> request);

    /// <summary>
    /// This is the filtered counterpart of GetChangeLogs, and its body must be a ChangeLogFilter,
    /// not a GetChangeLogsRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetChangeLogsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ChangeLogDTO>> GetChangeLogsByFilter(Request<ChangeLogFilter> request);

    /// <summary>
    /// Each dashboard query below takes a bare int and differs from the others only in its URI and
    /// response DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocuboardDashboardInventoryDataByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocuboardDashboardInventoryDTO>> GetDocuboardDashboardInventoryDataByCustomerI3D(Request<int> request);

    /// <summary>
    /// Returns the same licenses DTO type as the Windows licenses operation, so one response
    /// handler fits both.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocuboardDashboardLicensesByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocuboardDashboardLicensesDTO>> GetDocuboardDashboardLicensesByCustomerI3D(Request<int> request);

    /// <summary>
    /// Has the same request and response types as GetDocuboardDashboardLicensesByCustomerI3D, and
    /// only the template distinguishes the two.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocuboardDashboardWindowsLicensesByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocuboardDashboardLicensesDTO>> GetDocuboardDashboardWindowsLicensesByCustomerI3D(Request<int> request);

    /// <summary>
    /// Takes a bare int and answers with the application dashboard DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocuboardDashboardApplicationByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocuboardDashboardApplicationDTO>> GetDocuboardDashboardApplicationByCustomerI3D(Request<int> request);

    /// <summary>
    /// Takes a bare int and returns tree overview DTOs, while the filtered variant returns a
    /// separate response DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDevicesOverviewsByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceTreeOverviewDTO>> GetAllAssetManagementDevicesOverviewsByCustomerI3D(Request<int> request);

    /// <summary>
    /// The filter and the response each have a dedicated DTO type, unlike the per-customer overview
    /// query above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDevicesOverviewsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDevicesOverviewResponseDTO>> GetAssetManagementDevicesOverviewsByFilter(Request<AssetManagementDevicesOverviewFilterDTO> request);

    /// <summary>
    /// Takes a department filter and returns department DTOs in the Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetContactDepartments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ContactDepartmentDTO>> GetContactDepartments(Request<ContactDepartmentFilter> request);

    /// <summary>
    /// Takes a bare int and returns contract DTOs; the save operation takes and returns the same
    /// DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementContractsFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementContractDTO>> GetAllAssetManagementContractsFromCustomer(Request<int> request);

    /// <summary>
    /// Returns Response&lt;bool&gt;, while every other delete declared alongside it returns the
    /// plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementContract")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementContract(Request<int> request);

    /// <summary>
    /// Posts one contract DTO and answers with a Response of the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementContract")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementContractDTO>> SaveAssetManagementContract(Request<AssetManagementContractDTO> request);

    /// <summary>
    /// Queries installation history by filter and returns the same DTO type that the create
    /// operation takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeploymentInstallationHistoryByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentInstallationHistoryDTO>> PatchManagementGetDeploymentInstallationHistoryByFilter(Request<DeploymentInstallationHistoryFilter> request);

    /// <summary>
    /// Posts one history DTO and answers with a Response typed on that DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementCreateDeploymentInstallationHistory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentInstallationHistoryDTO>> PatchManagementCreateDeploymentInstallationHistory(Request<DeploymentInstallationHistoryDTO> request);
}
