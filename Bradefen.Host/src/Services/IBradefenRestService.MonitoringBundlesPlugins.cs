/*
 * Declares the monitoring operations of the partial IBradefenRestService contract. These cover
 * activity-feed notification assignments, MonVisoma settings, check bundles with their check and
 * device assignments, and conditional assignments. They also cover a reference-number lookup,
 * antivirus threats, required agent plugins and requested plugin restarts. Several groups use one
 * filter type as the input of both their read and their delete, and most saves take a list so many
 * records are written per call. Every operation is a POST bound to its literal UriTemplate,
 * resolves extra serializable types through KnownTypes.GetKnownTypes and carries the Authenticate
 * attribute.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Bundle;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonActivityFeed;
using Bradefen.BusinessLogic.WebServices.Monitoring.Plugins;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.Visoma;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma;
using Bradefen.BusinessLogic.Monitoring;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Host.Messages;
using Bradefen.Office.Client.Data.Actions.GData;
using Bradefen.Office.Client.Licensing;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Reads assignments selected by the filter object. The same filter type is the input of
    /// DeleteMonActivityFeedNotificationAssignments below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonActivityFeedNotificationAssignmentByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> GetMonActivityFeedNotificationAssignmentByFilter(Request<MonActivityFeedNotificationSettingCustomerAssignmentFilter> request);

    /// <summary>
    /// Accepts a list, so many assignments are saved in one call. The response carries the same DTO
    /// type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonActivityFeedNotificationAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateMonActivityFeedNotificationAssignments(Request<List<MonActivityFeedNotificationSettingCustomerAssignmentDTO>> request);

    /// <summary>
    /// Returns a plain Response with no payload, unlike the bundle and assignment deletes further
    /// down, which return Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonActivityFeedNotificationAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonActivityFeedNotificationAssignments(Request<MonActivityFeedNotificationSettingCustomerAssignmentFilter> request);

    /// <summary>
    /// Takes the non-generic Request, so the caller sends no key or filter to pick the settings.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonVisomaSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonVisomaSettingsDTO>> GetMonVisomaSettings(Request request);

    /// <summary>
    /// The only SaveOrUpdate operation here that takes one DTO instead of a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonVisomaSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonVisomaSettingsDTO>> SaveOrUpdateMonVisomaSettings(Request<MonVisomaSettingsDTO> request);

    /// <summary>
    /// Like GetMonVisomaSettings, it takes only the bare Request, so the call names no particular
    /// settings record, and it returns a payload-free Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonVisomaSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonVisomaSettings(Request request);

    /// <summary>
    /// Filter-driven read. MonCheckBundleFilter is also the input of DeleteMonCheckBundles.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckBundles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckBundleDTO>> GetMonCheckBundles(Request<MonCheckBundleFilter> request);

    /// <summary>
    /// Input items are SaveMonCheckBundleRequest objects rather than MonCheckBundleDTO, so the
    /// request shape differs from the returned DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckBundles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckBundleDTO>> SaveOrUpdateMonCheckBundles(Request<List<SaveMonCheckBundleRequest>> request);

    /// <summary>
    /// Returns Response&lt;int&gt; rather than a plain Response. The contract fixes only the type
    /// of that int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckBundles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckBundles(Request<MonCheckBundleFilter> request);

    /// <summary>
    /// Reads bundle-to-check links by filter. This link type has only this read and the delete
    /// below in this contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckBundleToCheckAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckBundleToCheckAssignmentDTO>> GetMonCheckBundleToCheckAssignments(Request<MonCheckBundleToCheckAssignmentFilter> request);

    /// <summary>
    /// Delete counterpart of the previous read: it takes the same
    /// MonCheckBundleToCheckAssignmentFilter and returns an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckBundleToCheckAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckBundleToCheckAssignments(Request<MonCheckBundleToCheckAssignmentFilter> request);

    /// <summary>
    /// Reads bundle-to-device links by MonCheckBundleToDeviceAssignmentFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckBundleToDeviceAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckBundleToDeviceAssignmentDTO>> GetMonCheckBundleToDeviceAssignments(Request<MonCheckBundleToDeviceAssignmentFilter> request);

    /// <summary>
    /// Uses the same filter type as the device-assignment read and returns Response&lt;int&gt;,
    /// like the other bundle deletes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckBundleToDeviceAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckBundleToDeviceAssignments(Request<MonCheckBundleToDeviceAssignmentFilter> request);

    /// <summary>
    /// Filter-driven read of conditional assignments.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonConditionalAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonConditionalAssignmentDTO>> GetMonConditionalAssignments(Request<MonConditionalAssignmentFilter> request);

    /// <summary>
    /// The route is the UriTemplate literal, so clients must post to it character for character,
    /// whatever the method is named.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonConditionalAssignnments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonConditionalAssignmentDTO>> SaveOrUpdateMonConditionalAssignnments(Request<List<MonConditionalAssignmentDTO>> request);

    /// <summary>
    /// Takes a whole MonConditionalAssignmentDTO as input rather than an id, and returns device
    /// tree information DTOs instead of assignment DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssignedDevicesByConditionalAssignment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceTreeInformationDTO>> GetAssignedDevicesByConditionalAssignment(Request<MonConditionalAssignmentDTO> request);

    /// <summary>
    /// Takes an int and returns a single string inside Response&lt;string&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReferenceNumberForGDataImport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetReferenceNumberForGDataImport(Request<int> request);

    /// <summary>
    /// Reads antivirus threats selected by AntivirusThreatFilter, the same type
    /// DeleteAntivirusThreatsByFilter takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusThreatsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusThreatDTO>> GetAntivirusThreatsByFilter(Request<AntivirusThreatFilter> request);

    /// <summary>
    /// Saves or updates a list of threats in one call and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAntivirusThreats")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusThreatDTO>> SaveOrUpdateAntivirusThreats(Request<List<AntivirusThreatDTO>> request);

    /// <summary>
    /// Deletes by the shared threat filter and returns a plain Response with no count.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusThreatsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusThreatsByFilter(Request<AntivirusThreatFilter> request);

    /// <summary>
    /// Takes the bare Request and returns RMMAgentPluginResponse, a response type rather than a DTO
    /// like the other reads here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRequiredPlugins")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RMMAgentPluginResponse>> GetRequiredPlugins(Request request);

    /// <summary>
    /// Fetches requested plugin restarts with no input; the list-based read below narrows by ints.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonRequestedPluginRestarts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestarts(Request request);

    /// <summary>
    /// Takes a List&lt;int&gt;, the same input type DeleteMonRequestedPluginRestarts uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonRequestedPluginRestartList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestartList(Request<List<int>> request);

    /// <summary>
    /// Saves or updates many restart requests per call and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonRequestedPluginRestarts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonRequestedPluginRestartDTO>> SaveOrUpdateMonRequestedPluginRestarts(Request<List<MonRequestedPluginRestartDTO>> request);

    /// <summary>
    /// Deletes by the posted int list and returns Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonRequestedPluginRestarts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonRequestedPluginRestarts(Request<List<int>> request);
}
