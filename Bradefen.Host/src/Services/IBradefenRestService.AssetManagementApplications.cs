/*
 * Declares one portion of the IBradefenRestService contract, where each member is a WCF operation
 * reached by an HTTP POST whose UriTemplate equals the method name. Every operation takes exactly
 * one Request or Request<T> argument and returns a task of a Response or Response<T>, so input and
 * result always travel inside those wrappers. The members cover antivirus information, device
 * event log types, service names, diagrams and their shapes, applications, computer systems,
 * folder shares, logical devices, mapped drives and media access devices. Because the interface is
 * partial, the compiler merges these members with its other parts into one contract that an
 * implementing class must satisfy in full.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Common;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// OperationContract sets no Name, so the method name becomes the operation name. All parts of
    /// this partial interface form a single contract, and WCF rejects duplicate operation names
    /// within one contract, so a method added here must not reuse a name declared in another part
    /// or overload an existing one.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementAntivirusInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusInformationDTO>> SaveAssetManagementAntivirusInformation(Request<AssetManagementAntivirusInformationDTO> request);

    /// <summary>
    /// WebInvoke sets no BodyStyle, so the default Bare style applies and the single Request object
    /// is the whole message body. Bare allows only one body parameter, so adding a second argument
    /// to any operation here would also require a wrapped body style. This delete reports back
    /// through a bool payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementAntivirusInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementAntivirusInformationByFilter(Request<AssetManagementAntivirusInformationFilter> request);

    /// <summary>
    /// ServiceKnownType points the serializer at the static KnownTypes.GetKnownTypes method, which
    /// supplies extra types that may appear inside the generic Request and Response wrappers. A DTO
    /// that travels as a derived type but is not returned from that method cannot be deserialized.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceEventLogTypeByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceEventLogTypeDTO>> GetAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request);

    /// <summary>
    /// The input is an interface-typed IList, so the serializer has to choose a concrete list type
    /// when reading the body. The response type is parameterised by the single event log type DTO,
    /// not by a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDeviceEventLogTypeList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceEventLogTypeDTO>> SaveAssetManagementDeviceEventLogTypeList(Request<IList<AssetManagementDeviceEventLogTypeDTO>> request);

    /// <summary>
    /// Unlike the antivirus delete above, which returns Response&lt;bool&gt;, this filter delete
    /// returns the non-generic Response, so a caller receives no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDeviceEventLogTypeByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request);

    /// <summary>
    /// Takes the bare Request, so apart from whatever that wrapper itself carries, the contract
    /// gives the caller no way to narrow the list of service names returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementServiceListDistinct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementServiceNameDTO>> GetAssetManagementServiceListDistinct(Request request);

    /// <summary>
    /// The route is relative to the endpoint's base address, so a client posts to that base
    /// followed by /SaveDiagram. Renaming only the method leaves the route as it is, while editing
    /// the UriTemplate moves the route and breaks clients that still post to the old path.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDiagram")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveDiagram(Request<AssetManagementDiagramDTO> request);

    /// <summary>
    /// The filter here is a FilterRequest type, nested once more inside Request&lt;T&gt;, unlike
    /// the Filter types used by the other lookups in this file.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDiagrams")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDiagramDTO>> GetDiagrams(Request<AssetManagementDiagramFilterRequest> request);

    /// <summary>
    /// Saving a shape answers with a DiagramShapeDTO payload. The delete below takes the same DTO
    /// type as input but returns the payload-less Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDiagramShape")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DiagramShapeDTO>> SaveDiagramShape(Request<DiagramShapeDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDiagramShape")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDiagramShape(Request<DiagramShapeDTO> request);

    /// <summary>
    /// Shapes are listed from a bare Request, so this signature carries no diagram parameter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDiagramShapes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DiagramShapeDTO>> GetDiagramShapes(Request request);

    /// <summary>
    /// This is the first of several pairs in this file: a GetAll operation taking
    /// Request&lt;int&gt; and a matching List operation taking the bare Request. The contract does
    /// not name what the int selects; only the implementation defines that.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementApplication")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplication(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementApplicationByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementApplicationList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplicationList(Request request);

    /// <summary>
    /// Returns DeviceCountHelper items instead of application DTOs. The operation below returns the
    /// same type from a Request&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllApplicationsWithDeviceCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCount(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllApplicationsWithDeviceCountByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCountByCustomerI3D(Request<int> request);

    /// <summary>
    /// Saves a whole List of applications and answers with the non-generic Response, so no saved
    /// entities come back to the caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementApplicationList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementApplicationList(Request<List<AssetManagementApplicationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementApplicationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByFilter(Request<AssetManagementApplicationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementComputerSystem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystem(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementComputerSystemList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystemList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementFolderForShare")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShare(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementFolderForShareList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShareList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementLogicalDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementLogicalDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDeviceList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementLogicalDeviceByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLogicalDeviceDTO>> GetAssetManagementLogicalDeviceByCustomerId(Request<int> request);

    /// <summary>
    /// Single logical device saves return Response&lt;int&gt;, whereas the antivirus save above
    /// echoes its DTO. Client code has to handle the two save shapes separately.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementLogicalDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementLogicalDevice(Request<AssetManagementLogicalDeviceDTO> request);

    /// <summary>
    /// The filter delete for logical devices returns the payload-less Response, matching the event
    /// log type delete but not the bool-returning antivirus delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementLogicalDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementLogicalDevicesByFilter(Request<AssetManagementLogicalDeviceFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMappedDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDrive(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMappedDriveList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDriveList(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMappedDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementMappedDrive(Request<AssetManagementMappedDriveDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMediaAccessDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMediaAccessDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDeviceList(Request request);
}
