/*
 * Adds antivirus operations to the same partial REST contract: products, policies, device
 * configuration assignments, policy deactivations, policy scans and scan results, plus business
 * accounts and active device counts. Every member is an HTTP POST bound to its UriTemplate string
 * with the same four attributes. Writes mostly arrive as batches in a List<T> body, while reads
 * and deletes take a filter, a single int or the bare Request. The members share no state and
 * impose no call order.
 */
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.Core.Extensions;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementAntivirusProducts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusProductDTO>> GetAssetManagementAntivirusProducts(Request<AssetManagementAntivirusProductFilter> request);

    /// <summary>
    /// The batch arrives as a List of product DTOs, but the reply is typed on the element type,
    /// Response&lt;AssetManagementAntivirusProductDTO&gt;, not on the list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementAntivirusProducts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusProductDTO>> SaveOrUpdateAssetManagementAntivirusProducts(Request<List<AssetManagementAntivirusProductDTO>> request);

    /// <summary>
    /// Uses the same AssetManagementAntivirusProductFilter as the product read, and is the only
    /// delete here whose reply is Response&lt;int&gt; instead of a bare Response, so a client must
    /// read an int from it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementAntivirusProducts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementAntivirusProducts(Request<AssetManagementAntivirusProductFilter> request);

    /// <summary>
    /// Takes the bare Request, so the contract gives no way to narrow which policies this route
    /// returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementAntivirusPolicys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicys(Request request);

    /// <summary>
    /// This read and the next share Request&lt;int&gt; in and the policy DTO out; only the posted
    /// route tells the two apart and fixes what the int refers to.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementAntivirusPolicyByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByI3D(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementAntivirusPolicyByDeviceI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByDeviceI3D(Request<int> request);

    /// <summary>
    /// Policies are saved one at a time, unlike every other save-or-update here, which takes a
    /// List.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementAntivirusPolicy")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyDTO>> SaveOrUpdateAssetManagementAntivirusPolicy(Request<AssetManagementAntivirusPolicyDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementAntivirusPolicy")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementAntivirusPolicy(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAntivirusDeviceConfigurationAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> SaveOrUpdateAntivirusDeviceConfigurationAssignments(Request<List<AntivirusDeviceConfigurationAssignmentDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusDeviceConfigurationAssignmentByDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GetAntivirusDeviceConfigurationAssignmentByDevice(Request<int> request);

    /// <summary>
    /// The route is this exact template string, which matches the method name character for
    /// character; clients must post to it as spelled.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GeAntivirusDeviceConfigurationAssignmentByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GeAntivirusDeviceConfigurationAssignmentByFilter(Request<AntivirusDeviceConfigurationAssignmentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusDeviceConfigurationAssignmentByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusDeviceConfigurationAssignmentByI3D(Request<int> request);

    /// <summary>
    /// Deactivations, scans and scan results follow one pattern: a read and a delete that take the
    /// same filter type and a save that takes a List, so a change to one of the three filter types
    /// affects both its read and its delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusPolicyDeactivations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyDeactivationDTO>> GetAntivirusPolicyDeactivations(Request<AssetManagementAntivirusPolicyDeactivationFilter> request);

    /// <summary>
    /// This is the only save here whose reply is typed on List&lt;T&gt;, so a client deserializing
    /// it must expect a list inside the Response wrapper rather than the element type the other
    /// batch saves use.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAntivirusPolicyDeactivations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<AssetManagementAntivirusPolicyDeactivationDTO>>> SaveOrUpdateAntivirusPolicyDeactivations(Request<List<AssetManagementAntivirusPolicyDeactivationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusPolicyDeactivations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusPolicyDeactivations(Request<AssetManagementAntivirusPolicyDeactivationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusPolicyScans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyScanDTO>> GetAntivirusPolicyScans(Request<AssetManagementAntivirusPolicyScanFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAntivirusPolicyScans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyScanDTO>> SaveOrUpdateAntivirusPolicyScans(Request<List<AssetManagementAntivirusPolicyScanDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusPolicyScans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusPolicyScans(Request<AssetManagementAntivirusPolicyScanFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusPolicyScanResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyScanResultDTO>> GetAntivirusPolicyScanResults(Request<AssetManagementAntivirusPolicyScanResultFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAntivirusPolicyScanResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusPolicyScanResultDTO>> SaveOrUpdateAntivirusPolicyScanResults(Request<List<AssetManagementAntivirusPolicyScanResultDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusPolicyScanResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusPolicyScanResults(Request<AssetManagementAntivirusPolicyScanResultFilter> request);

    /// <summary>
    /// Business accounts can be read by filter and saved in a batch; the save replies typed on the
    /// single account DTO, like the product save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGDataBusinessAccounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataBusinessAccountDTO>> GetGDataBusinessAccounts(Request<GDataBusinessAccountFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateGDataBusinessAccounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataBusinessAccountDTO>> SaveOrUpdateGDataBusinessAccounts(Request<List<GDataBusinessAccountDTO>> request);

    /// <summary>
    /// Takes the bare Request and replies with a counts type rather than a list of entities; the
    /// contract gives no way to restrict which devices are counted.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGDataActiveDeviceCounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataActiveDeviceCounts>> GetGDataActiveDeviceCounts(Request request);
}
