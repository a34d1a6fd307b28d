/*
 * Adds several operations to the shared REST contract: cross-customer device and software
 * overviews, BitLocker information records with their key protectors, and a pair of custom
 * design-settings calls. Each is an authenticated POST route named after its method that returns a
 * Task and resolves extra types through KnownTypes.GetKnownTypes. BitLocker information and key
 * protectors each get a read by filter, a batch save-or-update and a delete by filter, and the
 * read and delete of each entity share one filter type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.DocuBoard.CustomSettings;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomSettings;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// An InventoryAllCustomerDevicesListFilter is sent in, and AllCustomerDevicesOverviewDTO items
    /// come back in a typed Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllCustomerDevicesOverview")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AllCustomerDevicesOverviewDTO>> GetAllCustomerDevicesOverview(Request<InventoryAllCustomerDevicesListFilter> request);

    /// <summary>
    /// This is the software counterpart of the device overview, with its own list filter and
    /// overview DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllCustomerSoftwareOverview")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AllCustomerSoftwareOverviewDTO>> GetAllCustomerSoftwareOverview(Request<InventoryAllCustomerSoftwareListFilter> request);

    /// <summary>
    /// A list of BitLocker information DTOs goes in and a Response typed with the same DTO comes
    /// out. What is done to the recovery keys is decided by the implementing class, not by this
    /// contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "EncryptBitlockerInformationRecoveryKeys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerInformationDTO>> EncryptBitlockerInformationRecoveryKeys(Request<List<AssetManagementBitlockerInformationDTO>> request);

    /// <summary>
    /// The BitLocker information filter selects records here and is also the payload of the
    /// matching delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitlockerInformationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerInformationDTO>> GetBitlockerInformationsByFilter(Request<AssetManagementBitlockerInformationFilter> request);

    /// <summary>
    /// Several BitLocker information DTOs are saved in one call, with the same list-in,
    /// typed-Response-out shape as the encrypt operation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBitlockerInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerInformationDTO>> SaveOrUpdateBitlockerInformations(Request<List<AssetManagementBitlockerInformationDTO>> request);

    /// <summary>
    /// Which records are removed depends on how the implementation applies the filter. The untyped
    /// Response carries no records back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBitlockerInformationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteBitlockerInformationsByFilter(Request<AssetManagementBitlockerInformationFilter> request);

    /// <summary>
    /// Key protectors have their own DTO and filter types, and that filter type is shared with the
    /// key-protector delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitlockerInformationKeyProtectorsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerInformationKeyProtectorDTO>> GetBitlockerInformationKeyProtectorsByFilter(Request<AssetManagementBitlockerInformationKeyProtectorFilter> request);

    /// <summary>
    /// A list of key-protector DTOs is saved in one call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBitlockerInformationKeyProtectors")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerInformationKeyProtectorDTO>> SaveOrUpdateBitlockerInformationKeyProtectors(Request<List<AssetManagementBitlockerInformationKeyProtectorDTO>> request);

    /// <summary>
    /// Deletes key protectors matched by the filter and returns only the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBitlockerInformationKeyProtectorsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteBitlockerInformationKeyProtectorsByFilter(Request<AssetManagementBitlockerInformationKeyProtectorFilter> request);

    /// <summary>
    /// Unlike the batch saves above, this takes a single settings DTO rather than a list, and it
    /// replies with the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCustomRiverSuiteDesignSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomRiverSuiteDesignSettingsDTO>> SaveOrUpdateCustomRiverSuiteDesignSettings(Request<CustomRiverSuiteDesignSettingsDTO> request);

    /// <summary>
    /// The plain Request has no payload, so nothing in the body selects which settings are
    /// returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomRiverSuiteDesignSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomRiverSuiteDesignSettingsDTO>> GetCustomRiverSuiteDesignSettings(Request request);
}
