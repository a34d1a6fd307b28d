/*
 * Declares the asset-management part of the partial WCF contract IBradefenRestService: Dalrotia
 * prices, configurations, license and device information, network scan hosts and ports, server
 * racks, rack items, and rack tree categories and manufacturers. Every operation is a POST routed
 * by its method name; each takes one body argument and carries ServiceKnownType and Authenticate.
 * Most entity groups follow a get-by-filter, SaveOrUpdate and Delete pattern. Most saves take a
 * List of DTOs and return the element DTO type, and deletes take either a filter or a List<int>.
 * Several deletes share the List<int> shape, so the route alone decides what is removed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.NMap;
using Bradefen.BusinessLogic.WebServices.ServerRack;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.NMap;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.NMap;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;
using TaldaLia.Bradefen.WebServices.RestRequests.Dalrotia;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes and returns a single AssetManagementDalrotiaCustomerPricesDTO, unlike the list-based
    /// saves later in this file.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDalrotiaCustomerPrices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaCustomerPricesDTO>> SaveOrUpdateDalrotiaCustomerPrices(Request<AssetManagementDalrotiaCustomerPricesDTO> request);

    /// <summary>
    /// Reads with AssetManagementDalrotiaCustomerPricesFilter, the same filter type
    /// DeleteDalrotiaCustomerPricesByFilter takes, so one filter value can drive both a read and a
    /// delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDalrotiaCustomerPricesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaCustomerPricesDTO>> GetDalrotiaCustomerPricesByFilter(Request<AssetManagementDalrotiaCustomerPricesFilter> request);

    /// <summary>
    /// Returns Response&lt;int&gt; rather than the payload-free Response most deletes here use, so
    /// the caller gets an integer back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDalrotiaCustomerPricesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteDalrotiaCustomerPricesByFilter(Request<AssetManagementDalrotiaCustomerPricesFilter> request);

    /// <summary>
    /// Takes a List&lt;int&gt; and answers with AssetManagementDalrotiaHasDalrotiaDTO instead of a
    /// plain bool.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementHaveDevicesDalrotia")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaHasDalrotiaDTO>> AssetManagementHaveDevicesDalrotia(Request<List<int>> request);

    /// <summary>
    /// The body is a List&lt;AssetManagementDalrotiaConfigurationDTO&gt;, while the response is
    /// typed with the single DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDalrotiaConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaConfigurationDTO>> SaveOrUpdateDalrotiaConfigurations(Request<List<AssetManagementDalrotiaConfigurationDTO>> request);

    /// <summary>
    /// Deletes by DalrotiaConfigurationFilter, a filter rather than a list of ints, and returns no
    /// typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDalrotiaConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDalrotiaConfigurations(Request<DalrotiaConfigurationFilter> request);

    /// <summary>
    /// Reads with DalrotiaLicenseInformationFilter, the filter DeleteDalrotiaLicenseInformations
    /// also takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDalrotiaLicenseInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaLicenseInformationDTO>> GetDalrotiaLicenseInformations(Request<DalrotiaLicenseInformationFilter> request);

    /// <summary>
    /// Takes the argument-free Request and returns Response&lt;int&gt;, the result type
    /// DeleteDalrotiaCustomerPricesByFilter also returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMspCustomerI3Ds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetMspCustomerI3Ds(Request request);

    /// <summary>
    /// Argument-free check answering with Response&lt;bool&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "HasAnyValidDalrotiaLicense")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> HasAnyValidDalrotiaLicense(Request request);

    /// <summary>
    /// Takes a dedicated request type rather than a bare string and answers with
    /// Response&lt;bool&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementIsEmailInAnyDalrotiaLicense")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> AssetManagementIsEmailInAnyDalrotiaLicense(Request<AssetManagementIsEmailInAnyDalrotiaLicenseRequest> request);

    /// <summary>
    /// Takes a single DTO, like SaveOrUpdateDalrotiaCustomerPrices, and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDalrotiaLicenseInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaLicenseInformationDTO>> SaveOrUpdateDalrotiaLicenseInformations(Request<AssetManagementDalrotiaLicenseInformationDTO> request);

    /// <summary>
    /// Takes a List&lt;AssetManagementDalrotiaDeviceInformationDTO&gt; but returns the payload-free
    /// Response, so nothing typed comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateDalrotiaDeviceLicenseHash")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateDalrotiaDeviceLicenseHash(Request<List<AssetManagementDalrotiaDeviceInformationDTO>> request);

    /// <summary>
    /// Uses AssetManagementDalrotiaDeviceInformationFilter, the filter
    /// GetDalrotiaDevicesWithLicenseHashes reads with, so one filter type drives both the delete
    /// and the read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDalrotiaDeviceInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDalrotiaDeviceInformationByFilter(Request<AssetManagementDalrotiaDeviceInformationFilter> request);

    /// <summary>
    /// Reads device information with the filter
    /// DeleteAssetManagementDalrotiaDeviceInformationByFilter also accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDalrotiaDevicesWithLicenseHashes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaDeviceInformationDTO>> GetDalrotiaDevicesWithLicenseHashes(Request<AssetManagementDalrotiaDeviceInformationFilter> request);

    /// <summary>
    /// Deletes by DalrotiaLicenseInformationFilter, so a filter built for
    /// GetDalrotiaLicenseInformations can be passed here unchanged.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDalrotiaLicenseInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDalrotiaLicenseInformations(Request<DalrotiaLicenseInformationFilter> request);

    /// <summary>
    /// Filtered read; SaveOrUpdateNetworkScanHosts and DeleteNetworkScanHosts are the matching save
    /// and delete for this DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkScanHosts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkScanHostDTO>> GetNetworkScanHosts(Request<AssetManagementNetworkScanHostFilter> request);

    /// <summary>
    /// Takes a list and returns the element type, like the configuration save above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateNetworkScanHosts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkScanHostDTO>> SaveOrUpdateNetworkScanHosts(Request<List<AssetManagementNetworkScanHostDTO>> request);

    /// <summary>
    /// The body is a List&lt;int&gt;; DeleteNetworkScanPort, DeleteServerRack and both server rack
    /// item deletes take the same shape.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkScanHosts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkScanHosts(Request<List<int>> request);

    /// <summary>
    /// The route is singular, GetNetworkScanPort, though it reads by filter; clients must use that
    /// exact name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkScanPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkScanPortDTO>> GetNetworkScanPort(Request<AssetManagementNetworkScanPortFilter> request);

    /// <summary>
    /// Takes a List&lt;AssetManagementNetworkScanPortDTO&gt; despite the singular route name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateNetworkScanPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkScanPortDTO>> SaveOrUpdateNetworkScanPort(Request<List<AssetManagementNetworkScanPortDTO>> request);

    /// <summary>
    /// Takes the same List&lt;int&gt; body as DeleteNetworkScanHosts, so only the route separates
    /// ports from hosts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkScanPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkScanPort(Request<List<int>> networkScanPortI3DList);

    /// <summary>
    /// Filtered read returning ServerRackDTO, the type SaveOrUpdateServerRack also returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRacks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackDTO>> GetServerRacks(Request<ServerRackFilter> request);

    /// <summary>
    /// Takes a List&lt;ServerRackDTO&gt; under a singular route name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRack")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackDTO>> SaveOrUpdateServerRack(Request<List<ServerRackDTO>> request);

    /// <summary>
    /// DeleteServerRackItemsByServerRackI3D takes the same List&lt;int&gt; shape as
    /// serverRackI3DList, so either route accepts a body meant for the other.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRack")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRack(Request<List<int>> serverRackI3DList);

    /// <summary>
    /// Filtered read of ServerRackItemDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRackItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackItemDTO>> GetServerRackItems(Request<ServerRackItemFilter> request);

    /// <summary>
    /// Takes a List&lt;ServerRackItemDTO&gt; under a singular route name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRackItem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackItemDTO>> SaveOrUpdateServerRackItem(Request<List<ServerRackItemDTO>> request);

    /// <summary>
    /// The List&lt;int&gt; here is named serverRackItemI3DList, while
    /// DeleteServerRackItemsByServerRackI3D takes serverRackI3DList. The wire shapes match, so only
    /// the route distinguishes them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackItems(Request<List<int>> serverRackItemI3DList);

    /// <summary>
    /// Shares the List&lt;int&gt; body of DeleteServerRack and differs from it only by route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackItemsByServerRackI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackItemsByServerRackI3D(Request<List<int>> serverRackI3DList);

    /// <summary>
    /// Takes a list and returns the element type; the matching read and delete both use
    /// ServerRackTreeCategoryFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRackTreeCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeCategoryDTO>> SaveOrUpdateServerRackTreeCategories(Request<List<ServerRackTreeCategoryDTO>> request);

    /// <summary>
    /// Reads with ServerRackTreeCategoryFilter, the same filter
    /// DeleteServerRackTreeCategoriesByFilter accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRackTreeCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeCategoryDTO>> GetServerRackTreeCategories(Request<ServerRackTreeCategoryFilter> request);

    /// <summary>
    /// Deletes by filter rather than by a list of ints, unlike the rack and rack item deletes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackTreeCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackTreeCategoriesByFilter(Request<ServerRackTreeCategoryFilter> request);

    /// <summary>
    /// Takes a list and returns the element type, like the tree category save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRackTreeManufacturer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeManufacturerDTO>> SaveOrUpdateServerRackTreeManufacturer(Request<List<ServerRackTreeManufacturerDTO>> request);

    /// <summary>
    /// Filtered read returning ServerRackTreeManufacturerDTO, the type its save above also returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRackTreeManufacturer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeManufacturerDTO>> GetServerRackTreeManufacturer(Request<ServerRackTreeManufacturerFilter> request);
}
