/*
 * Declares one slice of the partial IBradefenRestService WCF contract. It covers network map
 * views, scheduler profiles and their assignments, excluded Windows services, WMI information,
 * Windows update device policies, update history and update jobs. Each operation here is a POST to
 * a literal UriTemplate, takes one Request or Request<T> body and completes asynchronously with
 * Response or Response<T>. Each also carries [Authenticate] and a ServiceKnownType hook, which
 * makes WCF call the static KnownTypes.GetKnownTypes when it builds the serializer for the generic
 * wrappers. The interface is partial, so these operation names and templates share one contract
 * with the other slices and must not collide with theirs.
 */
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkMaps;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The same DTO type travels both ways: the view goes in inside Request, and the reply is a
    /// Response of that type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateNetworkMapView")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NetworkMapViewDTO>> SaveOrUpdateNetworkMapView(Request<NetworkMapViewDTO> filter);

    /// <summary>
    /// The body carries a filter type while the reply is typed by a different device DTO, so the
    /// shape of the filter and the shape of the result are declared separately.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllNewAssetManagementDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NewAssetManagementDeviceForNetworkMapDTO>> GetAllNewAssetManagementDevices(Request<NewAssetManagementDeviceForNetworkMapFilter> filter);

    /// <summary>
    /// The lookup key arrives as a dedicated request object, GetDeviceDetailsByMacAddressRequest,
    /// rather than a bare string, and the reply is typed by the network map item DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDetailsFromMacAddress")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkMapItemDTO>> GetDetailsFromMacAddress(Request<GetDeviceDetailsByMacAddressRequest> request);

    /// <summary>
    /// The view is chosen by one integer in the body. The reply is the non-generic Response, so
    /// nothing comes back beyond what Response itself holds.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkMapView")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkMapView(Request<int> request);

    /// <summary>
    /// Reads with a filter object. The profile delete below takes the same filter type, so a change
    /// to that type affects both operations.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDalrotiaSchedulerProfile")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaSchedulerProfileDTO>> GetAssetManagementDalrotiaSchedulerProfile(Request<AssetManagementDalrotiaSchedulerProfileFilter> filter);

    /// <summary>
    /// Accepts a list of profile DTOs in one call but replies with a Response typed by the single
    /// DTO. The assignment, history and job list saves in this file follow the same pattern.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementDalrotiaSchedulerProfile")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaSchedulerProfileDTO>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(Request<List<AssetManagementDalrotiaSchedulerProfileDTO>> request);

    /// <summary>
    /// Deletion is chosen by the filter type used for reading, not by an id. The reply is
    /// Response&lt;int&gt;, unlike the network map view, excluded service and policy deletes in
    /// this file, which return the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDalrotiaSchedulerProfile")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementDalrotiaSchedulerProfile(Request<AssetManagementDalrotiaSchedulerProfileFilter> request);

    /// <summary>
    /// Mirrors the profile read for assignments. Its filter type is shared with the assignment
    /// delete below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDalrotiaSchedulerProfileAssignment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> GetAssetManagementDalrotiaSchedulerProfileAssignment(Request<AssetManagementDalrotiaSchedulerProfileAssignmentFilter> filter);

    /// <summary>
    /// The list is the single body parameter inside Request. WebInvoke's default Bare body style
    /// allows at most one body parameter, which is why batches are wrapped rather than passed as
    /// several arguments.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(Request<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>> request);

    /// <summary>
    /// Like the profile delete, this is chosen by filter and returns Response&lt;int&gt;, not an
    /// empty Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDalrotiaSchedulerProfileAssignment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementDalrotiaSchedulerProfileAssignment(Request<AssetManagementDalrotiaSchedulerProfileAssignmentFilter> request);

    /// <summary>
    /// Takes the non-generic Request, so no filter or id travels in the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetExcludedWindowsServices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExcludedWindowsServiceDTO>> GetExcludedWindowsServices(Request request);

    /// <summary>
    /// Saves a whole list but replies with the plain Response, so no saved DTOs come back to the
    /// caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveExcludedWindowsServices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveExcludedWindowsServices(Request<List<AssetManagementExcludedWindowsServiceDTO>> request);

    /// <summary>
    /// Removes one entry chosen by an integer, while the matching save works on lists.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteExcludedWindowsService")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteExcludedWindowsService(Request<int> request);

    /// <summary>
    /// Replies with the plain Response, and this file declares no operation that reads the WMI
    /// information back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveWMIInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveWMIInformation(Request<AssetManagementWMIInformationDTO> request);

    /// <summary>
    /// Takes exactly one policy per call, not a list, and replies with a Response typed by the
    /// policy DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeviceUpdatePolicy")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> SaveOrUpdateDeviceUpdatePolicy(Request<AssetManagementWindowsUpdateDevicePolicyDTO> request);

    /// <summary>
    /// Policies have two read paths with the same reply type. This one takes a single integer; the
    /// next one takes WindowsUpdatesPolicyFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeviceUpdatePolicyByDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeviceUpdatePolicyByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePolicyByFilter(Request<WindowsUpdatesPolicyFilter> request);

    /// <summary>
    /// Pairs with the integer-based read above. Only the Response envelope comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeviceUpdatePolicyByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeviceUpdatePolicyByI3D(Request<int> request);

    /// <summary>
    /// The history reads in this file all reply with the same Response type. They differ only in
    /// their selector: an integer here, a string next, and nothing in the one after.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateHistoryByDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByDevice(Request<int> request);

    /// <summary>
    /// The key arrives as a string, not a System.Guid, so deserialization does not check its
    /// format.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateHistoryByUpdateGUID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByUpdateGUID(Request<string> request);

    /// <summary>
    /// The body has no selector, yet the reply type matches that of the two selective history reads
    /// above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateHistory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistory(Request request);

    /// <summary>
    /// Clients must post to this exact template, spelled as written, because nothing else in the
    /// contract maps to it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateHistorys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateHistoryDTO>> SaveOrUpdateWindowsUpdateHistorys(Request<List<AssetManagementWindowsUpdateHistoryDTO>> request);

    /// <summary>
    /// The job filter is passed inside Request, and the reply is typed by the job DTO that both job
    /// save operations below also use.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateJobByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateJobDTO>> GetWindowsUpdateJobByFilter(Request<WindowsUpdateJobFilter> request);

    /// <summary>
    /// This template and the next differ only by their final letter. This one takes one job DTO;
    /// the next takes a list, and both return the same Response type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateJob")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJob(Request<AssetManagementWindowsUpdateJobDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJobs(Request<List<AssetManagementWindowsUpdateJobDTO>> request);
}
