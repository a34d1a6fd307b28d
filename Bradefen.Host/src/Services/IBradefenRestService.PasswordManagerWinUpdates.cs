/*
 * Declares the password-manager, customer access data, deployable-package URL and Windows update
 * operations of the IBradefenRestService service contract. Because the interface is partial, these
 * members merge with the other IBradefenRestService parts into one contract, and an implementing
 * class must supply every member of every part. Every operation here is an HTTP POST whose
 * UriTemplate equals the method name and has no placeholders. Its single argument therefore always
 * arrives in the request body, even for reads. Each operation also points the serializer at
 * KnownTypes.GetKnownTypes for extra data contract types and carries the Authenticate attribute.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.PasswordManager;
using Bradefen.BusinessLogic.WebServices.WinUpdate;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Update;
using Bradefen.Data.WebServices.Accounts.HotlineArea;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes a typed save request and returns the non-generic Response, so the contract declares no
    /// result payload for this call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SavePasswordManagerExternalApplications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SavePasswordManagerExternalApplications(Request<SavePasswordManagerExternalApplicationsRequest> savePasswordManagerExternalApplicationsRequest);

    /// <summary>
    /// The filter type is specific to this read. The DTO in its response is the same type that the
    /// save and delete operations below accept.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerGuidelineExcludedCustomers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerGuidelineExcludedCustomerDTO>> GetPasswordManagerGuidelineExcludedCustomers(Request<PasswordManagerGuidelineExcludedCustomersFilter> request);

    /// <summary>
    /// Save receives and returns the same PasswordManagerGuidelineExcludedCustomerDTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SavePasswordManagerGuidelineExcludedCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerGuidelineExcludedCustomerDTO>> SavePasswordManagerGuidelineExcludedCustomer(Request<PasswordManagerGuidelineExcludedCustomerDTO> request);

    /// <summary>
    /// Delete takes the whole excluded-customer DTO rather than an identifier, so a client can send
    /// back an item returned by the read above. The reply has no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePasswordManagerGuidelineExcludedCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletePasswordManagerGuidelineExcludedCustomer(Request<PasswordManagerGuidelineExcludedCustomerDTO> request);

    /// <summary>
    /// The result is typed with HotlineCustomCategoryDTO from the accounts hotline data namespace,
    /// not with a password-manager type, although the filter is password-manager specific.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PasswordManagerGetAvailableCategoriesForCustomerFromEmployee")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<HotlineCustomCategoryDTO>> PasswordManagerGetAvailableCategoriesForCustomerFromEmployee(Request<PasswordManagerGetAvailableCategoriesForCustomerFromEmployeeFilter> request);

    /// <summary>
    /// Takes the non-generic Request, so no operation-specific argument is declared. The partly
    /// qualified Data.WebServices.Accounts name is resolved against the enclosing Bradefen
    /// namespaces.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllCustomerAccountsWithAccessData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Accounts.AccountSearchItemDTO>> GetAllCustomerAccountsWithAccessData(Request request);

    /// <summary>
    /// This export read uses its own request type instead of a filter class, and its result is
    /// typed CustomerAccessDataExportDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerAccessDataForExport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerAccessDataExportDTO>> GetCustomerAccessDataForExport(Request<GetCustomerAccessDataForExportRequest> request);

    /// <summary>
    /// The URL travels as a bare Request&lt;string&gt; with no wrapping DTO. UriTemplate is a
    /// separate string literal, so renaming a method does not move its route; change both together
    /// to keep them equal.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetDeployablePacakgesOwnPackageUrl")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetDeployablePacakgesOwnPackageUrl(Request<string> urlSetRequest);

    /// <summary>
    /// Getter counterpart of the setter above. It declares no typed input and returns the stored
    /// value as Response&lt;string&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePacakgesOwnPackageUrl")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetDeployablePacakgesOwnPackageUrl(Request request);

    /// <summary>
    /// History read built on AssetManagement-prefixed filter and DTO types, which are distinct from
    /// the WindowsUpdate-prefixed types used by the later operations.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateHistoryByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByFilter(Request<AssetManagementWindowsUpdateHistoryFilter> request);

    /// <summary>
    /// Same shape as the history read, but it returns per-device update policies for an
    /// AssetManagementWindowsUpdatePolicyFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeviceUpdatePoliciesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePoliciesByFilter(Request<AssetManagementWindowsUpdatePolicyFilter> request);

    /// <summary>
    /// GetDistinctUpdateList and GetDistinctUpdateListCount also take WindowsUpdateFilter, so one
    /// filter instance can be sent to all three calls.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdatesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDTO>> GetWinUpdatesByFilter(Request<WindowsUpdateFilter> request);

    /// <summary>
    /// Device-information read whose DTO type is the element type that
    /// SaveOrUpdateWinUpdateDeviceInformation accepts in a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdateDeviceInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDeviceInformationDTO>> GetWinUpdateDeviceInformationByFilter(Request<WindowsUpdateDeviceInformationFilter> request);

    /// <summary>
    /// Single-item upsert: one WindowsUpdateDTO goes in and a Response of the same type comes out,
    /// unlike the list-taking saves that follow.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinUpdate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDTO>> SaveOrUpdateWinUpdate(Request<WindowsUpdateDTO> request);

    /// <summary>
    /// Batch form: the request wraps a List of device-information DTOs, while the response is
    /// declared with the element type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinUpdateDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDeviceInformationDTO>> SaveOrUpdateWinUpdateDeviceInformation(Request<List<WindowsUpdateDeviceInformationDTO>> request);

    /// <summary>
    /// The returned WindowsUpdateCategoryDTO is also what SaveOrUpdateWinUpdateCategories takes in
    /// a list and what GetAllWindowsUpdateCategoriesForGivenDevice returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdateCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateCategoryDTO>> GetWinUpdateCategoriesByFilter(Request<WindowsUpdateCategoryFilter> request);

    /// <summary>
    /// List-based upsert for categories, with the same shape as the device-information batch save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinUpdateCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateCategoryDTO>> SaveOrUpdateWinUpdateCategories(Request<List<WindowsUpdateCategoryDTO>> request);

    /// <summary>
    /// The only input is an int, the update's I3D. The link rows come back as
    /// WindowsUpdateCategoryToUpdateDTO, the type that the following batch save accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdateCategoryToUpdatesByWinUpdateI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateCategoryToUpdateDTO>> GetWinUpdateCategoryToUpdatesByWinUpdateI3D(Request<int> request);

    /// <summary>
    /// Batch save for category-to-update links, with all link DTOs sent as one list in one request
    /// body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinUpdateCategoryToUpdates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateCategoryToUpdateDTO>> SaveOrUpdateWinUpdateCategoryToUpdates(Request<List<WindowsUpdateCategoryToUpdateDTO>> request);

    /// <summary>
    /// The int argument selects one device. The result type WindowsUpdatePolicyDTO is shared with
    /// the policy-template operations below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdatePolicyForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyDTO>> GetWindowsUpdatePolicyForDevice(Request<int> request);

    /// <summary>
    /// The parameter is named deviceI3D. As with the other id lookups, the client posts the
    /// Request&lt;int&gt; wrapper, not a raw number.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWindowsUpdateCategoriesForGivenDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateCategoryDTO>> GetAllWindowsUpdateCategoriesForGivenDevice(Request<int> deviceI3D);

    /// <summary>
    /// Declares no typed input and returns templates as WindowsUpdatePolicyDTO, the element type
    /// that SavePolicyTemplates receives.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWindowsUpdatePolicyTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyDTO>> GetAllWindowsUpdatePolicyTemplates(Request request);

    /// <summary>
    /// This route name has no WinUpdate prefix, so clients must post to exactly
    /// SavePolicyTemplates.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SavePolicyTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyDTO>> SavePolicyTemplates(Request<List<WindowsUpdatePolicyDTO>> request);

    /// <summary>
    /// Result elements are WindowsUpdateDeviceDTO, a different type from the WindowsUpdateDTO that
    /// GetWinUpdatesByFilter returns for the same filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDistinctUpdateList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDeviceDTO>> GetDistinctUpdateList(Request<WindowsUpdateFilter> request);

    /// <summary>
    /// Returns only an int for a WindowsUpdateFilter. Sending the same filter here and to
    /// GetDistinctUpdateList keeps the count and the list in step.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDistinctUpdateListCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetDistinctUpdateListCount(Request<WindowsUpdateFilter> request);

    /// <summary>
    /// Takes a WindowsUpdateJobFilter rather than an id and declares no typed result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWindowsUpdateJobsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWindowsUpdateJobsByFilter(Request<WindowsUpdateJobFilter> request);

    /// <summary>
    /// Takes a WindowsUpdateInventoryRequest and declares no typed result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveInventoriedUpdates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveInventoriedUpdates(Request<WindowsUpdateInventoryRequest> request);
}
