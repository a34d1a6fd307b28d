/*
 * Declares POST operations, each marked Authenticate, for report table groups, tasks with their
 * checklist suggestions and execution records, login details, database search, mail templates,
 * printer counter models, configurations and agent configurations, and deployment rules. Each
 * operation is bound by WebInvoke to a UriTemplate equal to its method name and uses
 * KnownTypes.GetKnownTypes as its known-type source, so the serializer can handle derived payload
 * types. Several groups share one shape: a filter query, a save-or-update taking a List, and a
 * filter delete returning Response<int>. The task operations selected by a bare int share
 * identical signatures and are told apart only by URI.
 */
using System.Collections;
using System.Security.Authentication;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.MasterData;
using Bradefen.BusinessLogic.WebServices.Common;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.WebServices;
using Bradefen.Data.Lists;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Office.Client;
using Castle.Components.DictionaryAdapter;
using TaldaLia.Bradefen.WebServices.Entities.TaskManager;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Castle.DynamicProxy.Contributors;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.AgentConfiguration;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.CounterConfiguration;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.Data.WebServices.DocuBoard.PrinterCounter;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using Bradefen.Data.WebServices.TaskManager;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes a bare int and returns the same DTO type that SaveReportTableByGroup accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableByGroupByReportGroupId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportTableByGroupDTO>> GetAllReportTableByGroupByReportGroupId(Request<int> request);

    /// <summary>
    /// Posts a single DTO, unlike the list-based saves further down, and answers with a Response of
    /// that type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportTableByGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportTableByGroupDTO>> SaveReportTableByGroup(Request<ReportTableByGroupDTO> request);

    /// <summary>
    /// One task DTO goes in and one task DTO type comes out, through the same Response wrapper the
    /// other saves use.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTask")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskManagementTaskDTO>> SaveOrUpdateTask(Request<TaskManagementTaskDTO> request);

    /// <summary>
    /// The Response carries a PagingList of tasks, so paging lives in the generic argument rather
    /// than in a dedicated paging DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTasks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<TaskManagementTaskDTO>>> GetTasks(Request<GetTasksRequest> request);

    /// <summary>
    /// Takes a bare int and returns the plain Response; the three execute operations share this
    /// signature, so a body posted to the wrong template still deserializes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteTaskByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteTaskByI3D(Request<int> request);

    /// <summary>
    /// Takes a bare int and returns the plain Response, like ExecuteTaskNow and ExecuteTaskTest,
    /// and the template alone selects which of them runs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTask")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTask(Request<int> request);

    /// <summary>
    /// This filter query returns the same DTO type that SaveOrUpdateTaskChecklistSuggestions takes
    /// as list elements.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskChecklistSuggestions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskChecklistSuggestionDTO>> GetTaskChecklistSuggestions(Request<TaskChecklistSuggestionFilter> request);

    /// <summary>
    /// Takes a List of suggestion DTOs, while the Response generic argument is the single DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTaskChecklistSuggestions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskChecklistSuggestionDTO>> SaveOrUpdateTaskChecklistSuggestions(Request<List<TaskChecklistSuggestionDTO>> request);

    /// <summary>
    /// Has the same signature as ExecuteTask, so clients must post to this template to reach this
    /// operation rather than the other.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTaskNow")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTaskNow(Request<int> request);

    /// <summary>
    /// Takes the plain Request and returns a List nested inside the Response, unlike the get
    /// operations that put the DTO directly in Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllTaskExecutedAt")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetAllTaskExecutedAt(Request request);

    /// <summary>
    /// Returns the same nested List as GetAllTaskExecutedAt, narrowed by a dedicated request DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskExecutedAtByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetTaskExecutedAtByI3D(Request<GetTaskExecutedAtByI3DRequest> request);

    /// <summary>
    /// The generic argument is the non-nullable DateTime, so this signature has no null to signal
    /// that no next date exists.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskNextExecutionDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DateTime>> GetTaskNextExecutionDate(Request<GetTaskNextExecutionDateRequest> request);

    /// <summary>
    /// This is the third operation with the bare int in, plain Response out shape, alongside
    /// ExecuteTask and ExecuteTaskNow.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTaskTest")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTaskTest(Request<int> request);

    /// <summary>
    /// Takes the plain Request with no typed payload and returns an employee preview DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLoggedInUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<EmployeePreviewDTO>> GetLoggedInUser(Request request);

    /// <summary>
    /// Also takes no typed payload, and returns a login information DTO rather than the employee
    /// preview that GetLoggedInUser returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCommonLoginInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LoggedInUserInformationDTO>> GetCommonLoginInformations(Request request);

    /// <summary>
    /// The search input arrives as a dedicated request DTO and the results come back as search
    /// result DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSearchDatabaseByName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLDatabaseSearchResultDTO>> AssetManagementSearchDatabaseByName(Request<AssetManagementSearchDatabaseByNameRequest> request);

    /// <summary>
    /// The parameter is named mailTemplateI3D instead of request; with the default bare WebInvoke
    /// body style that name does not reach the wire, but a wrapped style would make it the element
    /// name clients must send.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplateByI3D(Request<int> mailTemplateI3D);

    /// <summary>
    /// Printer counter models, model configurations, agent configurations and deployment rules
    /// below each pair a filter query with a List save and a filter delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelDTO>> GetPrinterCounterModels(Request<PrinterCounterModelFilter> request);

    /// <summary>
    /// Takes a List of model DTOs, and the Response uses the single DTO as its generic argument.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelDTO>> SaveOrUpdatePrinterCounterModels(Request<List<PrinterCounterModelDTO>> request);

    /// <summary>
    /// Takes the same filter type as GetPrinterCounterModels and answers with an int in the
    /// Response instead of a DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterModels(Request<PrinterCounterModelFilter> request);

    /// <summary>
    /// This configuration query uses its own filter type, separate from the model filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelConfigurationDTO>> GetPrinterCounterModelConfigurations(Request<PrinterCounterModelConfigurationFilter> request);

    /// <summary>
    /// This list-based save takes the DTO type that the configuration query returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelConfigurationDTO>> SaveOrUpdatePrinterCounterModelConfigurations(Request<List<PrinterCounterModelConfigurationDTO>> request);

    /// <summary>
    /// Shares its filter type with GetPrinterCounterModelConfigurations and returns
    /// Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterModelConfigurations(Request<PrinterCounterModelConfigurationFilter> request);

    /// <summary>
    /// Queries agent configurations by their own filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterAgentConfigurationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterAgentConfigurationDTO>> GetPrinterCounterAgentConfigurationsByFilter(Request<PrinterCounterAgentConfigurationFilter> request);

    /// <summary>
    /// Takes a List of agent configuration DTOs and returns that DTO type in the Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterAgentConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterAgentConfigurationDTO>> SaveOrUpdatePrinterCounterAgentConfigurations(Request<List<PrinterCounterAgentConfigurationDTO>> request);

    /// <summary>
    /// Deletes by the agent configuration filter and returns Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterAgentConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterAgentConfigurations(Request<PrinterCounterAgentConfigurationFilter> request);

    /// <summary>
    /// Queries deployment rules, and its filter type is reused by DeleteDeploymentRules.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentRuleDTO>> GetDeploymentRules(Request<DeploymentRuleFilter> request);

    /// <summary>
    /// Takes a List of rule DTOs and answers with the rule DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentRuleDTO>> SaveOrUpdateDeploymentRules(Request<List<DeploymentRuleDTO>> request);

    /// <summary>
    /// Deletes by DeploymentRuleFilter and returns an int in the Response, matching the other
    /// filter deletes declared here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteDeploymentRules(Request<DeploymentRuleFilter> request);
}
