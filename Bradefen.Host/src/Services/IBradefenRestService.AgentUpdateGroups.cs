/*
 * Declares the agent-facing and update-management operations of the REST service contract: web
 * rights for the current Windows user, agent ticket pre-configuration, Windows update settings,
 * paged deployable job installation history, RMM agent update groups and versions, and PIN
 * validation. As a partial interface these members merge with the other IBradefenRestService parts
 * into one WCF contract, so a single implementing class must supply all of them. Each operation
 * here is an HTTP POST whose route segment equals the method name. Each takes one Request or
 * Request<T> body and returns a Task of Response or Response<T>, with known types supplied by
 * KnownTypes.GetKnownTypes and the Authenticate interceptor attribute applied.
 */
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.AgentSidValidation;
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.ZenvirixAgent;
using Bradefen.BusinessLogic.WebServices.TwoFactorAuthenticator;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.AgentSidValidation;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ZenvirixAgent;
using Bradefen.Interfaces.RMMMonitoring;
using System.Threading.Tasks;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using System.Collections.Concurrent;
using System.IO;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The parameter is the whole POST body; under WCF's default bare body style an operation may
    /// have only one body parameter, so adding a second argument would need a wrapped body style.
    /// The return type is written in full because Bradefen.Data.WebServices.Administration.Login is
    /// not among the usings.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBradefenWebRightsForCurrentWindowsUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.Login.WebRightsDTO>> GetBradefenWebRightsForCurrentWindowsUser(Request<AgentSidValidationFilter> filter);

    /// <summary>
    /// Takes a Request without payload; the SaveOrUpdate counterpart below accepts and returns the
    /// same AgentTicketPreConfigurationDTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAgentTicketPreConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentTicketPreConfigurationDTO>> GetAgentTicketPreConfiguration(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAgentTicketPreConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentTicketPreConfigurationDTO>> SaveOrUpdateAgentTicketPreConfiguration(Request<AgentTicketPreConfigurationDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateSettingsDTO>> GetWindowsUpdateSettings(Request request);

    /// <summary>
    /// The result is wrapped in PagingList, and the page to fetch travels inside the
    /// DeployableJobInstallationHistoryPagingRequest payload rather than in the URL.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployableJobInstallationHistoryPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<DeployableJobInstallationHistoryDTO>>> GetDeployableJobInstallationHistoryPaging(Request<DeployableJobInstallationHistoryPagingRequest> request);

    /// <summary>
    /// Read and save of update groups share RMMAgentUpdateGroupDTO as their response type, so
    /// changing that type affects both routes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRMMAgentUpdateGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RMMAgentUpdateGroupDTO>> GetRMMAgentUpdateGroups(Request request);

    /// <summary>
    /// Returns the versions as a single string, whereas GetAvailableAgentVersions below returns a
    /// structured AgentUpdateManifestDTO; clients choose by route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAvailableAgentUpdateVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetAvailableAgentUpdateVersions(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAvailableAgentVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentUpdateManifestDTO>> GetAvailableAgentVersions(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCurrentRMMAgentUpdateVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetCurrentRMMAgentUpdateVersion(Request request);

    /// <summary>
    /// The payload is a list of SaveRMMAgentUpdateGroupRequest items, a different type from the
    /// RMMAgentUpdateGroupDTO that comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateRMMAgentUpdateGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RMMAgentUpdateGroupDTO>> SaveOrUpdateRMMAgentUpdateGroups(Request<List<SaveRMMAgentUpdateGroupRequest>> request);

    /// <summary>
    /// Identifies the group by a bare integer payload rather than a DTO or filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRMMAgentUpdateGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteRMMAgentUpdateGroup(Request<int> request);

    /// <summary>
    /// The PIN arrives as a plain string payload, and the outcome is carried only by the
    /// non-generic Response, with no result value.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ValidateAuthenticationPin")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ValidateAuthenticationPin(Request<string> authenticationPinRequest);
}
