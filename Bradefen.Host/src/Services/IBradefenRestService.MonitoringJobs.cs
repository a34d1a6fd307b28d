/*
 * Declares the jobs-and-agent part of IBradefenRestService: the monitoring setting, agent caching
 * requests, service modes, agent personalization settings, agent interface configurations, jobs
 * with their per-device results, agent shortcuts and activity feeds. As in the other parts, every
 * operation is a POST whose UriTemplate repeats the method name, takes one Request message,
 * returns a Task and carries the ServiceKnownType and Authenticate attributes. Bradefen.Data.Lists
 * is imported here, so PagingList appears by its short name. Some saves take request types such as
 * SaveMonJobRequest rather than the DTO they return, so input and output shapes can differ.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using NLog;
using Bradefen.BusinessLogic.WebServices.ZenvirixAgent;
using Bradefen.Interfaces.ZenvirixAgent;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Jobs;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ServiceMode;
using Bradefen.BusinessLogic.WebServices.Monitoring.SitemasterCaching;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs;
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmAgent;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ServiceMode;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// A single-object read: the untyped Request goes in and Response&lt;MonSettingDTO&gt; comes
    /// out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSettingDTO>> GetMonSetting(Request request);

    /// <summary>
    /// Takes one MonSettingDTO rather than a list, so each message carries exactly one setting.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSettingDTO>> SaveOrUpdateMonSetting(Request<MonSettingDTO> request);

    /// <summary>
    /// Carries no payload in either direction: untyped Request in, untyped Response out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RequestAgentCaching")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RequestAgentCaching(Request request);

    /// <summary>
    /// Service modes follow the trio of filter read, list save and filter delete returning
    /// Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonServiceMode")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonServiceModeDTO>> GetMonServiceMode(Request<MonServiceModeFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonServiceMode")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonServiceModeDTO>> SaveOrUpdateMonServiceMode(Request<List<MonServiceModeDTO>> request);

    /// <summary>
    /// Returns Response&lt;int&gt;, unlike the untyped Response that the other deletes in this file
    /// return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonServiceMode")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteMonServiceMode(Request<MonServiceModeFilter> request);

    /// <summary>
    /// Personalization settings travel as one DTO in both directions; the read needs only the
    /// untyped Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetZenvirixAgentPersonalizationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentPersonalizationSettingsDTO>> GetZenvirixAgentPersonalizationSettings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateZenvirixAgentPersonalizationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentPersonalizationSettingsDTO>> SaveOrUpdateZenvirixAgentPersonalizationSettings(Request<ZenvirixAgentPersonalizationSettingsDTO> request);

    /// <summary>
    /// Configurations can be read either by AgentInterfaceConfigurationFilter here or by one int in
    /// the next operation. Both return the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAgentInterfaceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurations(Request<AgentInterfaceConfigurationFilter> filter);

    /// <summary>
    /// The int travels as Request&lt;int&gt;; the parameter name does not change the route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAgentInterfaceConfigurationsForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurationsForDevice(Request<int> deviceI3D);

    /// <summary>
    /// The parameter is named configurations here, as in the job and shortcut saves below, but the
    /// name has no effect on the route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAgentInterfaceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentInterfaceConfigurationDTO>> SaveOrUpdateAgentInterfaceConfigurations(Request<List<AgentInterfaceConfigurationDTO>> configurations);

    /// <summary>
    /// Deletes by the same filter type as the read and returns the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAgentInterfaceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAgentInterfaceConfigurations(Request<AgentInterfaceConfigurationFilter> filter);

    /// <summary>
    /// MonJobFilter drives both GetMonJobs and DeleteMonJobs, so a change to that filter touches
    /// both messages.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonJobDTO>> GetMonJobs(Request<MonJobFilter> filter);

    /// <summary>
    /// Input elements are SaveMonJobRequest while the output is Response&lt;MonJobDTO&gt;, so what
    /// a client sends is not the type it gets back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonJobDTO>> SaveOrUpdateMonJobs(Request<List<SaveMonJobRequest>> configurations);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonJobs(Request<MonJobFilter> filter);

    /// <summary>
    /// The unpaged job-result read. GetMonJobsPagedResults returns a PagingList of the same DTO for
    /// a MonJobResultPagingRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonJobDeviceResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonJobDeviceResultDTO>> GetMonJobDeviceResults(Request<MonJobDeviceResultFilter> filter);

    /// <summary>
    /// The route uses the form GetMonJobsPagedResults, not the Get…PagedResultsByFilter form of the
    /// checks part, so clients must copy it exactly.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonJobsPagedResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<MonJobDeviceResultDTO>>> GetMonJobsPagedResults(Request<MonJobResultPagingRequest> request);

    /// <summary>
    /// Takes a list of MonJobDeviceResultDTO directly, with no separate request type as the job
    /// save uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonJobDeviceResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonJobDeviceResultDTO>> SaveOrUpdateMonJobDeviceResults(Request<List<MonJobDeviceResultDTO>> configurations);

    /// <summary>
    /// Deletes results by MonJobDeviceResultFilter and returns the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonJobDeviceResults")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonJobDeviceResults(Request<MonJobDeviceResultFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAgentShortcuts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentShortcutDTO>> GetAgentShortcuts(Request<AgentShortcutFilter> filter);

    /// <summary>
    /// The shortcut save takes SaveAgentShortcutRequest items but returns AgentShortcutDTO, the
    /// same split as the job save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAgentShortcuts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AgentShortcutDTO>> SaveOrUpdateAgentShortcuts(Request<List<SaveAgentShortcutRequest>> configurations);

    /// <summary>
    /// Deletes by one whole AgentShortcutDTO rather than by a filter or an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAgentShortcut")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAgentShortcut(Request<AgentShortcutDTO> agentShortcut);

    /// <summary>
    /// The unpaged feed read. GetFeedsPagedByFilter takes a MonActivityFeedPagingRequest and wraps
    /// results in PagingList.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFeedsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedDTO>> GetFeedsByFilter(Request<MonActivityFeedFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFeedsPagedByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<MonActivityFeedDTO>>> GetFeedsPagedByFilter(Request<MonActivityFeedPagingRequest> request);

    /// <summary>
    /// Saves take and return MonActivityFeedSaveRequestDTO, not the MonActivityFeedDTO that the
    /// feed reads return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateFeeds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedSaveRequestDTO>> SaveOrUpdateFeeds(Request<List<MonActivityFeedSaveRequestDTO>> request);

    /// <summary>
    /// Takes and returns a single MonActivityFeedSaveRequestDTO rather than a list, unlike
    /// SaveOrUpdateFeeds.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAndCreateSupremoConnectionActivityFeed")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedSaveRequestDTO>> SaveAndCreateSupremoConnectionActivityFeed(Request<MonActivityFeedSaveRequestDTO> request);
}
