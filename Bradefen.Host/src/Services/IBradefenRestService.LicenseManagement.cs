/*
 * Adds POST operations to the partial IBradefenRestService contract for custom license categories
 * and custom license items. Items can be saved, read, deleted, locked and force-unlocked. Every
 * operation carries [Authenticate] and the KnownTypes lookup, and its UriTemplate repeats the
 * method name.
 */
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories.LicenseManagement;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Bradefen.Interfaces.BL;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Categories are saved one DTO at a time and read with a GetCustomLicenseCategoriesRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveLicenseCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomerCategoryDTO>> SaveLicenseCategory(Request<LicenseCustomerCategoryDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomLicenseCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomerCategoryDTO>> GetCustomLicenseCategories(Request<GetCustomLicenseCategoriesRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveLicenseItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomItemDTO>> SaveLicenseItem(Request<LicenseCustomItemDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomLicenseItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomItemDTO>> GetCustomLicenseItems(Request<GetCustomLicenseItemsRequest> request);

    /// <summary>
    /// Deleting takes the whole LicenseCustomItemDTO rather than an int key, and returns the bare
    /// Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteLicenseCustomItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteLicenseCustomItem(Request<LicenseCustomItemDTO> request);

    /// <summary>
    /// Locking takes the item DTO and returns the item type, so the reply can carry the item's
    /// state after the call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "LockLicenseCustomItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomItemDTO>> LockLicenseCustomItem(Request<LicenseCustomItemDTO> request);

    /// <summary>
    /// ForceUnlockCustomLicenseItem is a separate operation from LockLicenseCustomItem, with the
    /// same DTO request and reply types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ForceUnlockCustomLicenseItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LicenseCustomItemDTO>> ForceUnlockCustomLicenseItem(Request<LicenseCustomItemDTO> request);
}
