/*
 * Declares the monitoring-check part of the partial IBradefenRestService WCF contract: checks,
 * check-to-device assignments, per-device check results, dashboards, activity-feed results and
 * notification e-mail settings. Every operation here is an HTTP POST whose UriTemplate repeats the
 * method name. Each takes one Request or Request<T> message and returns a Task, so the host can
 * finish it asynchronously. Each also names KnownTypes.GetKnownTypes as the source of extra
 * serializable types and carries the Authenticate interceptor attribute. Behaviour lives in the
 * class that implements the interface; this part fixes only routes, message shapes and result
 * types. Types are written fully qualified here instead of being imported.
 */
using Bradefen.Data.Entities.Administration.Logins;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes the untyped Request, so nothing beyond the Request envelope is sent, and answers with
    /// a bool inside Response&lt;bool&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "FalconAgentRequired")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<bool>> FalconAgentRequired(Bradefen.Host.Messages.Request request);

    /// <summary>
    /// Shares the MonCheckFilter request type with DeleteMonChecksByFilter, so any change to that
    /// filter's shape changes the wire format of both operations at once.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonChecksByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> GetMonChecksByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckFilter> request);

    /// <summary>
    /// Uses MonCheckAgentFilter and returns MonCheckWithBundleI3DDTO instead of the MonCheckFilter
    /// and MonCheckDTO pair of GetMonChecksByFilter, so these two reads can evolve separately.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonChecksToExecute")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckWithBundleI3DDTO>> GetMonChecksToExecute(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckAgentFilter> request);

    /// <summary>
    /// Accepts a whole List&lt;MonCheckDTO&gt; in one message but types its Response on the element
    /// MonCheckDTO, the same result type GetMonChecksByFilter uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonChecks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> SaveOrUpdateMonChecks(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDTO>> request);

    /// <summary>
    /// Result is Response&lt;int&gt;, while DeleteMonCheckDeviceResultsByFilter returns
    /// Response&lt;long&gt; and DeleteMonActivityFeedResultsByFilter returns a bare Task, so
    /// clients cannot read every delete result the same way.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonChecksByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonChecksByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckFilter> request);

    /// <summary>
    /// Takes a plain List&lt;int&gt; and returns the payload-free Response. An empty list is still
    /// a valid message, and what it leads to is up to the implementation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddMonitoringDevicesForImmediateCheckExecution")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> AddMonitoringDevicesForImmediateCheckExecution(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> request);

    /// <summary>
    /// The route is GetMonCheckToAssignmentsByFilter, without the word Device that the save and
    /// delete routes contain. Clients must use this exact string rather than derive it from the
    /// sibling routes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckToAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> GetMonCheckToAssignmentsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckToDeviceAssignmentFilter> request);

    /// <summary>
    /// Batch save of assignments that follows the same list-in, element-typed-Response shape as
    /// SaveOrUpdateMonChecks.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckToDeviceAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> SaveOrUpdateMonCheckToDeviceAssignments(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckToDeviceAssignmentDTO>> request);

    /// <summary>
    /// Takes the same MonCheckToDeviceAssignmentFilter type that the assignment read uses, so a
    /// filter built for reading also fits this delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckToDeviceAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonCheckToDeviceAssignmentsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckToDeviceAssignmentFilter> request);

    /// <summary>
    /// Unpaged read of device results. The paged counterpart below takes a
    /// MonCheckDeviceResultPagingRequest instead of this filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckDeviceResultsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> GetMonCheckDeviceResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultFilter> request);

    /// <summary>
    /// Response wraps a Bradefen.Data.Lists.PagingList of results, unlike the unpaged read, whose
    /// Response is typed directly on MonCheckDeviceResultDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckDevicePagedResultsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<Bradefen.Data.Lists.PagingList<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>>> GetMonCheckDevicePagedResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultPagingRequest> request);

    /// <summary>
    /// The parameter is named filter here and in the next two dashboard operations, while most
    /// others use request. With a single body parameter and no URI variables, the name does not
    /// affect the route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonitoringDeviceDashboard")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardDTO>> GetMonitoringDeviceDashboard(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDeviceDashboardFilter> filter);

    /// <summary>
    /// Has its own filter and result DTO types, separate from GetMonitoringDeviceDashboard's, so
    /// the two messages can change independently.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonitoringDeviceDashboardResultCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringDeviceDashboardResultCountDTO>> GetMonitoringDeviceDashboardResultCount(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDeviceDashboardResultCountFilter> filter);

    /// <summary>
    /// Takes the general MonitoringDashboardFilter rather than the device dashboard filter used by
    /// the two operations above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonitoringCustomerDashboardOverviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringCustomerDashboardOverviewDTO>> GetMonitoringCustomerDashboardOverviews(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonitoringDashboardFilter> filter);

    /// <summary>
    /// The only dashboard operation here whose input is a bare List&lt;int&gt; instead of a filter
    /// object, so adding criteria later would change its wire format.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonitoringNetworkDevicesDashboardOverview")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonitoringNetworkDevicesDashboardOverviewDTO>> GetMonitoringNetworkDevicesDashboardOverview(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> customerI3Ds);

    /// <summary>
    /// SetCheckResultToSuccess uses exactly the same List&lt;MonCheckDeviceResultDTO&gt; input and
    /// Response&lt;MonCheckDeviceResultDTO&gt; output, so only the route tells the two apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckDeviceResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> SaveOrUpdateMonCheckDeviceResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> request);

    /// <summary>
    /// Input and output are DTOs from the nested RmmBackup namespace rather than a filter from
    /// Bradefen.Interfaces.RMMMonitoring.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRmmBackupCheckResult")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>> GetRmmBackupCheckResult(Bradefen.Host.Messages.Request<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckExecutionInputDTO> request);

    /// <summary>
    /// The only delete in this file typed Response&lt;long&gt;. Clients must read a long here, not
    /// the int used by the other filter deletes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckDeviceResultsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<long>> DeleteMonCheckDeviceResultsByFilter(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonCheckDeviceResultFilter> request);

    /// <summary>
    /// Takes a MonSetCheckResultRestRequest and returns the untyped Response, so no stored result
    /// comes back to the caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetMonCheckDeviceResultFromNotification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> SetMonCheckDeviceResultFromNotification(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.MonSetCheckResultRestRequest> request);

    /// <summary>
    /// Receives a List&lt;int&gt; and returns the untyped Response. Which results count as old is
    /// decided by the implementation, not by anything in the message.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ClearOldDeviceCheckResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response> ClearOldDeviceCheckResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<int>> request);

    /// <summary>
    /// Uses the MonActivityFeedDTO type from the ActivityFeed namespace, the same type that
    /// GetFeedsByFilter returns in the jobs part of this contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonActivityFeedResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>> SaveOrUpdateMonActivityFeedResults(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedDTO>> request);

    /// <summary>
    /// Returns a bare Task with no Response wrapper, so the caller receives no status object, only
    /// completion or an error.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonActivityFeedResultsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task DeleteMonActivityFeedResultsByFilter(Bradefen.Host.Messages.Request<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed.MonActivityFeedFilter> request);

    /// <summary>
    /// Shares its message shapes with SaveOrUpdateMonCheckDeviceResults. Keep the two routes
    /// distinct when renaming or changing either.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetCheckResultToSuccess")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> SetCheckResultToSuccess(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.MonCheckDeviceResultDTO>> request);

    /// <summary>
    /// The filter type comes from Bradefen.Interfaces.RMMMonitoring.Notification, and
    /// DeleteMonCheckNotificationEmailSettings takes the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationEmailSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> GetMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.Notification.MonCheckNotificationEmailSettingFilter> request);

    /// <summary>
    /// Batch save of notification settings in the list-in, element-typed-Response pattern of the
    /// other SaveOrUpdate operations here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationEmailSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> SaveOrUpdateMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<System.Collections.Generic.List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonCheckNotificationEmailSettingDTO>> request);

    /// <summary>
    /// Deletes by filter and returns Response&lt;int&gt;, yet its route lacks the ByFilter suffix
    /// that the other filter deletes in this file carry.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationEmailSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Bradefen.Host.Messages.Response<int>> DeleteMonCheckNotificationEmailSettings(Bradefen.Host.Messages.Request<Bradefen.Interfaces.RMMMonitoring.Notification.MonCheckNotificationEmailSettingFilter> request);
}
