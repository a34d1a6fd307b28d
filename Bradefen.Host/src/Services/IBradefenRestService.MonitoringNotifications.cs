/*
 * Adds the operations for monitoring-check notifications to the partial REST contract. It covers
 * email recipients, mobile push settings, the devices assigned to a push setting, Zenvirix mobile
 * push tokens, notification settings with their customer assignments, and helpdesk settings with
 * their employee assignments. Each of these has a get, a save-or-update and a delete operation.
 * Every one is an HTTP POST whose path equals the method name, is marked with [Authenticate], and
 * resolves payload types through KnownTypes.GetKnownTypes. Get and delete take the same filter
 * type, save takes a list of DTOs, and every delete in this part returns Response<int>. Because
 * the interface is partial, these operations join those in the other parts to form one service
 * contract.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// WCF binds this method to an HTTP POST on the relative path in UriTemplate, so a client posts
    /// a serialized Request&lt;MonCheckNotificationEmailRecipientFilter&gt; there and awaits the
    /// Task-based reply. The ServiceKnownType entry makes the serializer ask
    /// KnownTypes.GetKnownTypes for extra types, so a derived filter or DTO is accepted only if
    /// that method lists it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationEmailRecipients")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationEmailRecipientDTO>> GetMonCheckNotificationEmailRecipients(Request<MonCheckNotificationEmailRecipientFilter> request);

    /// <summary>
    /// Accepts a whole list so several recipients can be sent in one post, yet the reply is typed
    /// by the element DTO rather than by List. The same list-in, element-out shape repeats for
    /// every save in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationEmailRecipients")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationEmailRecipientDTO>> SaveOrUpdateMonCheckNotificationEmailRecipients(Request<List<MonCheckNotificationEmailRecipientDTO>> request);

    /// <summary>
    /// Takes the same filter type as GetMonCheckNotificationEmailRecipients, so a client can build
    /// one filter object and post it to either path. The reply carries an int rather than recipient
    /// DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationEmailRecipients")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckNotificationEmailRecipients(Request<MonCheckNotificationEmailRecipientFilter> request);

    /// <summary>
    /// The URL path comes from the UriTemplate string, not from the method name. Renaming the
    /// method alone keeps the old route, while changing the template breaks clients that still post
    /// to the old path.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotificationMobilePushSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationMobilePushSettingDTO>> GetNotificationMobilePushSettings(Request<MonCheckNotificationMobilePushSettingsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateNotificationMobilePushSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationMobilePushSettingDTO>> SaveOrUpdateNotificationMobilePushSettings(Request<List<MonCheckNotificationMobilePushSettingDTO>> request);

    /// <summary>
    /// Like every delete in this part, answers with Response&lt;int&gt;, whereas the deletes in the
    /// script, Windows update and network parts of this interface return the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNotificationMobilePushSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteNotificationMobilePushSettings(Request<MonCheckNotificationMobilePushSettingsFilter> request);

    /// <summary>
    /// Assigned devices have their own filter and DTO types, separate from the push setting types
    /// above, and are read, saved and deleted through their own three paths.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMobilePushSettingAssignedDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> GetMobilePushSettingAssignedDevices(Request<MonCheckNotificationMobilePushSettingAssignedDevicesFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMobilePushSettingAssignedDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> SaveOrUpdateMobilePushSettingAssignedDevices(Request<List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMobilePushSettingAssignedDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMobilePushSettingAssignedDevices(Request<MonCheckNotificationMobilePushSettingAssignedDevicesFilter> request);

    /// <summary>
    /// ZenvirixMobilePhonePushNotificationTokensFilter is shared between this read and
    /// DeleteZenvirixMobilePhonePushNotificationTokens, so the same filter object serves both
    /// posts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetZenvirixMobilePhonePushNotificationTokens")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>> GetZenvirixMobilePhonePushNotificationTokens(Request<ZenvirixMobilePhonePushNotificationTokensFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateZenvirixMobilePhonePushNotificationTokens")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>> SaveOrUpdateZenvirixMobilePhonePushNotificationTokens(Request<List<ZenvirixMobilePhonePushNotificationTokenDTO>> request);

    /// <summary>
    /// Declares the same request and response types as
    /// SaveOrUpdateZenvirixMobilePhonePushNotificationTokens, so the contract tells the two apart
    /// only by path. Any difference in how the tokens are handled lies in the implementing service.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateZenvirixMobilePhonePushNotificationTokens2FA")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>> SaveOrUpdateZenvirixMobilePhonePushNotificationTokens2FA(Request<List<ZenvirixMobilePhonePushNotificationTokenDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteZenvirixMobilePhonePushNotificationTokens")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteZenvirixMobilePhonePushNotificationTokens(Request<ZenvirixMobilePhonePushNotificationTokensFilter> request);

    /// <summary>
    /// Notification settings and the customer assignments below use separate filter types, DTO
    /// types and paths, so each has its own get, save and delete call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationSettingDTO>> GetMonCheckNotificationSettings(Request<MonCheckNotificationSettingsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationSettingDTO>> SaveOrUpdateMonCheckNotificationSettings(Request<List<MonCheckNotificationSettingDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckNotificationSettings(Request<MonCheckNotificationSettingsFilter> request);

    /// <summary>
    /// Reads customer assignments with MonCheckNotificationSettingsCustomerAssignmentsFilter, the
    /// same filter that DeleteMonCheckNotificationSettingsCustomerAssignments takes. The reply is
    /// typed by the assignment DTO, not by the settings DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationSettingsCustomerAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationSettingCustomerAssignmentDTO>> GetMonCheckNotificationSettingsCustomerAssignments(Request<MonCheckNotificationSettingsCustomerAssignmentsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationSettingsCustomerAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateMonCheckNotificationSettingsCustomerAssignments(Request<List<MonCheckNotificationSettingCustomerAssignmentDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationSettingsCustomerAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckNotificationSettingsCustomerAssignments(Request<MonCheckNotificationSettingsCustomerAssignmentsFilter> request);

    /// <summary>
    /// Helpdesk settings follow the same get, save and delete pattern, with
    /// MonCheckNotificationHelpdeskSettingsFilter shared by this read and its delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationHelpdeskSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationHelpdeskSettingDTO>> GetMonCheckNotificationHelpdeskSettings(Request<MonCheckNotificationHelpdeskSettingsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationHelpdeskSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationHelpdeskSettingDTO>> SaveOrUpdateMonCheckNotificationHelpdeskSettings(Request<List<MonCheckNotificationHelpdeskSettingDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationHelpdeskSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckNotificationHelpdeskSettings(Request<MonCheckNotificationHelpdeskSettingsFilter> request);

    /// <summary>
    /// Reads employee assignments with MonCheckNotificationHelpdeskEmployeeAssignmentsFilter, the
    /// same filter the delete below takes. WCF dispatches on the UriTemplate string, so clients
    /// must post to each route string exactly as written.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotificationHelpdeskSettingsEmployeeAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> GetMonCheckNotificationHelpdeskSettingsEmployeeAssignments(Request<MonCheckNotificationHelpdeskEmployeeAssignmentsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCheckNotificationHeldpeskEmployeeAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> SaveOrUpdateMonCheckNotificationHeldpeskEmployeeAssignments(Request<List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCheckNotificationHelpdeskEmployeeAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonCheckNotificationHelpdeskEmployeeAssignments(Request<MonCheckNotificationHelpdeskEmployeeAssignmentsFilter> request);
}
