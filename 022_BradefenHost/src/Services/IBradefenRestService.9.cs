using System.Collections;
using System.Security.Authentication;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration.Computers.Chat;
using Bradefen.BusinessLogic.WebServices.Administration.Computers.Messages;
using Bradefen.BusinessLogic.WebServices.Administration.Employees;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.MasterData;
using Bradefen.BusinessLogic.WebServices.Administration.RemoteCommands;
using Bradefen.BusinessLogic.WebServices.Common;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Custom;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter;
using Bradefen.BusinessLogic.WebServices.EMS;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.BusinessLogic.WebServices.Mail.Widget;
using Bradefen.BusinessLogic.WebServices.Monitoring.ESET;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Common;
using Bradefen.BusinessLogic.WebServices.Monitoring.NetFlow;
using Bradefen.BusinessLogic.WebServices.Monitoring.Nicsa;
using Bradefen.BusinessLogic.WebServices.Monitoring.Performer8;
using Bradefen.BusinessLogic.WebServices.Monitoring.RDP;
using Bradefen.BusinessLogic.WebServices.Monitoring.SNMP;
using Bradefen.BusinessLogic.WebServices.Monitoring.Veeam;
using Bradefen.BusinessLogic.WebServices.MSP.Agent;
using Bradefen.BusinessLogic.WebServices.MSP.Assets;
using Bradefen.BusinessLogic.WebServices.MSP.Bundles;
using Bradefen.BusinessLogic.WebServices.MSP.Invoice;
using Bradefen.BusinessLogic.WebServices.MSP.Maintenance;
using Bradefen.BusinessLogic.WebServices.MSP.Offer;
using Bradefen.BusinessLogic.WebServices.MSP.Services;
using Bradefen.BusinessLogic.WebServices.MSP.ServiceSync;
using Bradefen.BusinessLogic.WebServices.MSP.Unbilled;
using Bradefen.BusinessLogic.WebServices.MSP.Ldap;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.ESET;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.NetFlow.Mapping;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.PingMontoring;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.ProbeMonitoring;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.Veeam;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.WindowsMonitoring;
using Bradefen.BusinessLogic.WebServices.Networking.Monitoring.WindowsMonitoring.SNMP;
using Bradefen.BusinessLogic.WebServices.Networking.Tags;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.ItemInfo;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.Monitoring.WindowsMonitoring;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.RDP;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.VDI;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.VMTools;
using Bradefen.BusinessLogic.WebServices.Reporting.AutoReportSub;
using Bradefen.BusinessLogic.WebServices.Reporting.ReportSchedule;
using Bradefen.BusinessLogic.WebServices.SecurityManager;
using Bradefen.BusinessLogic.WebServices.SecurityManager.Monitoring;
using Bradefen.BusinessLogic.WebServices.SNMP;
using Bradefen.BusinessLogic.WebServices.Ticketing;
using Bradefen.BusinessLogic.WebServices.Ticketing.WebServices;
using Bradefen.BusinessLogic.WebServices.TimeRegistration.Ticket;
using Bradefen.BusinessLogic.WebServices.TimeRegistration.Ticket.Templates;
using Bradefen.Data.Entities.Administration.Employee;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.SystemData.Message;
using Bradefen.Data.Entities.Common;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.MSP.Bundles;
using Bradefen.Data.Entities.MSP.Maintenance;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.AlarmManagement.Escalation;
using Bradefen.Data.WebServices.AlarmManagement.Settings.SecurityManager;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.DTO.WebServices.Ticketing;
using Bradefen.Engine;
using Bradefen.Engine.WorkerProcess.Task;
using Bradefen.Entities;
using Bradefen.Host.Extensions;
using Bradefen.Host.Grpc;
using Bradefen.Host.Messages;
using Bradefen.Host.Payload.Networking;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.BL.MSP;
using Bradefen.Interfaces.BL.Networking.Monitoring.NetFlow;
using Bradefen.Interfaces.BL.Networking.Monitoring.Veeam;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.Monitoring.RDP.UserManager;
using Bradefen.Office.Client;
using Bradefen.Office.Client.RestServices;
using Castle.Components.DictionaryAdapter;
using TaldaLia.Bradefen.WebServices.Entities.AlarmManagement.Settings.SecurityManager;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.NetFlow;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.ProbeMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.Veeam;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.ServiceParameters;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Tags;
using TaldaLia.Bradefen.WebServices.Entities.OfficeIntegration;
using TaldaLia.Bradefen.WebServices.Entities.TaskManager;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Castle.DynamicProxy.Contributors;
using Bradefen.BusinessLogic.WebServices.Administration.Backups;
using Bradefen.BusinessLogic.WebServices.Administration.DataManagement;
using Bradefen.BusinessLogic.WebServices.Administration.Employees.EmployeeVacation;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.AgentConfiguration;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter.CounterConfiguration;
using Bradefen.BusinessLogic.WebServices.EMS.User;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Common.AssetManagement;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.Monitoring.Mail;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.Software;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.VDI.Profile;
using Bradefen.BusinessLogic.WebServices.OfficeIntegration.VMTools.UpVB;
using Bradefen.BusinessLogic.WebServices.Public;
using Bradefen.BusinessLogic.WebServices.SecurityManager.User;
using Bradefen.BusinessLogic.WebServices.System;
using Bradefen.BusinessLogic.WebServices.Ticketing.StatusManagement;
using Bradefen.BusinessLogic.WebServices.Ticketing.User;
using Bradefen.BusinessLogic.WebServices.TimeRegistration;
using Bradefen.BusinessLogic.WebServices.TimeRegistration.Ticket.Rating;
using Bradefen.Crypto;
using Bradefen.Data.WebServices.Administration.DataManagement;
using Bradefen.Data.WebServices.DocuBoard.PrinterCounter;
using Bradefen.DTO.WebServices.EMS.User;
using Bradefen.DTO.WebServices.Ticketing.Association;
using Bradefen.DTO.WebServices.Ticketing.Association.ItemData;
using Bradefen.DTO.WebServices.Ticketing.Text;
using TaldaLia.Bradefen.WebServices.Entities.Administration.Settings.Hostname;
using TaldaLia.Bradefen.WebServices.Entities.AlarmManagement;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AssetManagement.Packaging.CustomPackages;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Inventory.Printer;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule;
using TaldaLia.Bradefen.WebServices.Entities.Ldap;
using TaldaLia.Bradefen.WebServices.Entities.MSP.Offer;
using TaldaLia.Bradefen.WebServices.Entities.MSP.ServiceSync;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.ESET;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.RDP;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.ESET;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.NAble.Asset;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.SecurityManager;
using TaldaLia.Bradefen.WebServices.Entities.SecurityManager.Monitoring.RDP;
using TaldaLia.Bradefen.WebServices.Entities.SNMP;
using TaldaLia.Bradefen.WebServices.Entities.Ticketing.StatusManagement;
using TaldaLia.Bradefen.WebServices.Entities.Ticketing.User;
using TaldaLia.Bradefen.WebServices.Entities.TimeRegistration;
using TaldaLia.Bradefen.WebServices.Entities.TimeRegistration.Rating;
using TaldaLia.Bradefen.WebServices.Entities.TimeRegistration.Ticket;
using TaldaLia.Bradefen.WebServices.Entities.TimeRegistration.Ticket.Template;
using TaldaLia.Bradefen.WebServices.Rest.Office.RestRequests.VDI;
using TaldaLia.Bradefen.WebServices.RestRequests.SecurityManager.SMActionsGetAllFilter;
using TaldaLia.Bradefen.WebServices.RestRequests.SecurityManager.User;
using Bradefen.Data.Entities.Networking;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.OfficeIntegration.VMTools.UpVB;
using Bradefen.DTO.WebServices.Administration.IPAM.PublicSubnets;
using Bradefen.DTO.WebServices.Administration.RemoteCommands.Payload;
using Bradefen.DTO.WebServices.Administration.Settings.Hostname;
using Bradefen.DTO.WebServices.MSP;
using Bradefen.DTO.WebServices.MSP.Bundles;
using Bradefen.DTO.WebServices.MSP.Offer;
using Bradefen.DTO.WebServices.MSP.ServiceSync;
using Bradefen.DTO.WebServices.MSP.Unbilled;
using Bradefen.DTO.WebServices.Networking.Monitoring;
using Bradefen.DTO.WebServices.Networking.Monitoring.ESET;
using Bradefen.DTO.WebServices.Networking.Monitoring.PingMonitoring;
using Bradefen.DTO.WebServices.Networking.Monitoring.ProbeMonitoring;
using Bradefen.DTO.WebServices.Networking.Monitoring.RDP;
using Bradefen.DTO.WebServices.Networking.Monitoring.Veeam;
using Bradefen.DTO.WebServices.Networking.Monitoring.WindowsMonitoring;
using Bradefen.DTO.WebServices.Networking.Monitoring.WindowsMonitoring.SNMP;
using Bradefen.DTO.WebServices.Networking.Tags;
using Bradefen.DTO.WebServices.Reporting.AutoReportSub;
using Bradefen.DTO.WebServices.Reporting.Schedule;
using Bradefen.DTO.WebServices.SecurityManager;
using Bradefen.DTO.WebServices.SecurityManager.Monitoring.RDP;
using Bradefen.DTO.WebServices.SNMP;
using Bradefen.DTO.WebServices.TimeRegistration;
using Bradefen.DTO.WebServices.TimeRegistration.Rating;
using Bradefen.DTO.WebServices.TimeRegistration.Ticket;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Inventory.Printer.Agent;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule.IncludeOptions;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule.IncludeOptions.Permission;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule.IncludeOptions.Software;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule.IncludeOptions.Trigger;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.DeploymentRule.IncludeOptions.Trigger.Folder;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.Networking.Monitoring.WindowsMonitoring.ServiceParameters.WinRM;
using Bradefen.BusinessLogic.WebServices.TaskManager;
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
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportTableByGroupByReportGroupId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportTableByGroupDTO>> GetAllReportTableByGroupByReportGroupId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportTableByGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportTableByGroupDTO>> SaveReportTableByGroup(Request<ReportTableByGroupDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTask")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskManagementTaskDTO>> SaveOrUpdateTask(Request<TaskManagementTaskDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTasks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<TaskManagementTaskDTO>>> GetTasks(Request<GetTasksRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteTaskByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteTaskByI3D(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTask")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTask(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskChecklistSuggestions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskChecklistSuggestionDTO>> GetTaskChecklistSuggestions(Request<TaskChecklistSuggestionFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTaskChecklistSuggestions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskChecklistSuggestionDTO>> SaveOrUpdateTaskChecklistSuggestions(Request<List<TaskChecklistSuggestionDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTaskNow")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTaskNow(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllTaskExecutedAt")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetAllTaskExecutedAt(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskExecutedAtByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetTaskExecutedAtByI3D(Request<GetTaskExecutedAtByI3DRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskNextExecutionDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DateTime>> GetTaskNextExecutionDate(Request<GetTaskNextExecutionDateRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTaskTest")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTaskTest(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLoggedInUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<EmployeePreviewDTO>> GetLoggedInUser(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCommonLoginInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LoggedInUserInformationDTO>> GetCommonLoginInformations(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSearchDatabaseByName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLDatabaseSearchResultDTO>> AssetManagementSearchDatabaseByName(Request<AssetManagementSearchDatabaseByNameRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplateByI3D(Request<int> mailTemplateI3D);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelDTO>> GetPrinterCounterModels(Request<PrinterCounterModelFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelDTO>> SaveOrUpdatePrinterCounterModels(Request<List<PrinterCounterModelDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterModels(Request<PrinterCounterModelFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelConfigurationDTO>> GetPrinterCounterModelConfigurations(Request<PrinterCounterModelConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterModelConfigurationDTO>> SaveOrUpdatePrinterCounterModelConfigurations(Request<List<PrinterCounterModelConfigurationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterModelConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterModelConfigurations(Request<PrinterCounterModelConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPrinterCounterAgentConfigurationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterAgentConfigurationDTO>> GetPrinterCounterAgentConfigurationsByFilter(Request<PrinterCounterAgentConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePrinterCounterAgentConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PrinterCounterAgentConfigurationDTO>> SaveOrUpdatePrinterCounterAgentConfigurations(Request<List<PrinterCounterAgentConfigurationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePrinterCounterAgentConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeletePrinterCounterAgentConfigurations(Request<PrinterCounterAgentConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentRuleDTO>> GetDeploymentRules(Request<DeploymentRuleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeploymentRuleDTO>> SaveOrUpdateDeploymentRules(Request<List<DeploymentRuleDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteDeploymentRules(Request<DeploymentRuleFilter> request);
}
