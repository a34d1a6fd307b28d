/*
 * Declares the hardware and software inventory operations of the partial service contract: memory,
 * motherboards, network adapters and their configurations, monitors, operating systems and OS
 * features, patches, physical drives, ports and printers. As in the other parts, each member is an
 * HTTP POST whose UriTemplate equals its method name, takes one Request wrapper and returns a task
 * of a Response wrapper. Several entities repeat the same set of operations: a GetAll taking
 * Request<int>, a List taking the bare Request, and a single save returning Response<int>. The
 * filter-based members use a Filter type as input and can share that same filter between the read
 * and the delete.
 */
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.Misc;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Memory shows the repeated set of operations used for many entities in this file: this
    /// Request&lt;int&gt; lookup, the bare-Request list below, and a save. Keep the three in step
    /// when adding a similar entity.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMemory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMemoryDTO>> GetAllAssetManagementMemory(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMemoryList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMemoryDTO>> GetAllAssetManagementMemoryList(Request request);

    /// <summary>
    /// The DTO goes in and only an int comes back. The contract does not state what that int
    /// identifies, so callers must rely on the implementation for its meaning.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMemory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementMemory(Request<AssetManagementMemoryDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMotherboard")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMotherboardDTO>> GetAllAssetManagementMotherboard(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMotherboardList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMotherboardDTO>> GetAllAssetManagementMotherboardList(Request request);

    /// <summary>
    /// Motherboard saves follow the memory save: one DTO in, Response&lt;int&gt; out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMotherboard")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementMotherboard(Request<AssetManagementMotherboardDTO> request);

    /// <summary>
    /// Accepts a List of adapter configurations for saving or updating in one call. The response
    /// type is parameterised by the single configuration DTO, not by a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementNetworkAdapterConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkAdapterConfigurationDTO>> SaveOrUpdateAssetManagementNetworkAdapterConfiguration(Request<List<AssetManagementNetworkAdapterConfigurationDTO>> request);

    /// <summary>
    /// This delete returns Response&lt;int&gt;, while every other delete in this file returns the
    /// payload-less Response. Callers must read a typed payload here only.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementNetworkAdapterConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementNetworkAdapterConfiguration(Request<AssetManagementNetworkAdapterConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementNetworkAdapter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkAdapterDTO>> GetAllAssetManagementNetworkAdapter(Request<int> request);

    /// <summary>
    /// Network adapters have both a Request&lt;int&gt; GetAll and a Request&lt;int&gt; ByCustomerId
    /// route with identical signatures, so the route alone decides how the int is applied.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementNetworkAdapterByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkAdapterDTO>> GetAssetManagementNetworkAdapterByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementNetworkAdapterList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkAdapterDTO>> GetAllAssetManagementNetworkAdapterList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementNetworkAdapter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementNetworkAdapter(Request<AssetManagementNetworkAdapterDTO> request);

    /// <summary>
    /// The monitor lookup and the filter delete further down take the same
    /// AssetManagementMonitorFilter. A filter built to read monitors can be posted unchanged to the
    /// delete route, which removes whatever that filter selects.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementMonitorByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMonitorResponseDTO>> GetAssetManagementMonitorByFilter(Request<AssetManagementMonitorFilter> request);

    /// <summary>
    /// Monitor saves echo the saved DTO, unlike the Response&lt;int&gt; saves used for memory,
    /// motherboards, adapters and operating systems.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMonitor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMonitorDTO>> SaveAssetManagementMonitor(Request<AssetManagementMonitorDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementMonitorByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementMonitorByFilter(Request<AssetManagementMonitorFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementOS")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOSDTO>> GetAllAssetManagementOS(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementOSByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOSDTO>> GetAssetManagementOSByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementOSList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOSDTO>> GetAllAssetManagementOSList(Request request);

    /// <summary>
    /// Operating system saves return Response&lt;int&gt;, matching the other single hardware saves
    /// in this file.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementOS")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementOS(Request<AssetManagementOSDTO> request);

    /// <summary>
    /// The OS feature filter serves both this lookup and DeleteAssetManagementOSFeatureByFilter, so
    /// a change to that filter type changes what both routes accept.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementOSFeatureByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOSFeatureResponseDTO>> GetAssetManagementOSFeatureByFilter(Request<AssetManagementOSFeatureFilter> request);

    /// <summary>
    /// OS features can be saved one at a time, which returns Response&lt;int&gt;, or through the
    /// list operation below, which returns Response with the feature DTO. Client code must handle
    /// the two result shapes separately.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementOSFeature")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementOSFeature(Request<AssetManagementOSFeatureDTO> request);

    /// <summary>
    /// The list save takes an interface-typed IList, so the serializer picks a concrete list type
    /// when reading the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementOSFeatureList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOSFeatureDTO>> SaveAssetManagementOSFeatureList(Request<IList<AssetManagementOSFeatureDTO>> request);

    /// <summary>
    /// Deletes by sending the full feature DTO rather than an id or a filter. The filter-based
    /// delete follows.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementOSFeature")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementOSFeature(Request<AssetManagementOSFeatureDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementOSFeatureByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementOSFeatureByFilter(Request<AssetManagementOSFeatureFilter> request);

    /// <summary>
    /// Returns string items from a bare Request, the only operation in this file whose response
    /// payload is a plain string.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementOsFeatureListDistinct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetAssetManagementOsFeatureListDistinct(Request request);

    /// <summary>
    /// The route is matched exactly as written here, and this delete sends its patch filter as the
    /// entire Bare body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletAssetManagementPatchesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletAssetManagementPatchesByFilter(Request<AssetManagementPatchFilter> request);

    /// <summary>
    /// Saves or updates a List of patches and returns no payload, so a caller learns nothing about
    /// individual items from the response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementPatchList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateAssetManagementPatchList(Request<List<AssetManagementPatchDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPatch")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPatchDTO>> GetAllAssetManagementPatch(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPatchList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPatchDTO>> GetAllAssetManagementPatchList(Request request);

    /// <summary>
    /// Deletes patches from a single Request&lt;int&gt;; the type does not say what the int
    /// identifies, only the route names it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementPatchByDeviceById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementPatchByDeviceById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPhysicalDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPhysicalDriveDTO>> GetAllAssetManagementPhysicalDrive(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPhysicalDriveList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPhysicalDriveDTO>> GetAllAssetManagementPhysicalDriveList(Request request);

    /// <summary>
    /// Physical drive saves follow the single-save pattern of one DTO in and Response&lt;int&gt;
    /// out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementPhysicalDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementPhysicalDrive(Request<AssetManagementPhysicalDriveDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPortDTO>> GetAllAssetManagementPort(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPortList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPortDTO>> GetAllAssetManagementPortList(Request request);

    /// <summary>
    /// Ports are saved as a List with a payload-less Response, unlike the single
    /// Response&lt;int&gt; saves used for drives, memory and motherboards.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementPortList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementPortList(Request<List<AssetManagementPortDTO>> request);

    /// <summary>
    /// Printers are read through the Request&lt;int&gt; GetAll shape used for the other hardware
    /// entities.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPrinter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPrinterDTO>> GetAllAssetManagementPrinter(Request<int> request);
}
