/*
 * Exposes REST endpoints for report table groups, task manager tasks and checklist suggestions,
 * logged-in user data, SQL database asset search, mail templates, printer counter models,
 * configurations and agent configurations, and deployment rules. Every method follows the same
 * path: it takes the payload from the request, gets a business-logic object of the matching type
 * from Session, awaits one call on it, and wraps the outcome in a Response. Most wrap a Result
 * with FromBLResult, while the two plain-value lookups use Determine with a fallback message
 * instead. Methods that need the caller first resolve the request ticket into an AppUser or
 * LoggedInUser and pass that identity along with the payload.
 */
using System.Collections;
using System.Security.Authentication;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.MasterData;
using Bradefen.BusinessLogic.WebServices.Common;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PrinterCounter;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.BusinessLogic.WebServices.TaskManager;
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

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
	public async Task<Response<ReportTableByGroupDTO>> GetAllReportTableByGroupByReportGroupId(
		Request<int> request)
	{
		// The lookup returns a nullable list rather than a Result, so there is no business-logic
		// status to forward here.
		IList<ReportTableByGroupDTO>? ReportTableByGroup =
			await Session.GetBL<ReportTableByGroupWebServiceBL>()
				.GetAllReportTableByGroupByReportGroupId(request.Data);

		// Determine receives the list together with fallback text, unlike the Result-based methods
		// below, which use FromBLResult.
		return Response<ReportTableByGroupDTO>.Determine(ReportTableByGroup,
			"Could not get a ReportTableByGroup Detail");
	}

	public async Task<Response<ReportTableByGroupDTO>> SaveReportTableByGroup(
		Request<ReportTableByGroupDTO> request)
	{
		Result<ReportTableByGroupDTO> result =
			await Session.GetBL<ReportTableByGroupWebServiceBL>()
				.SaveReportTableByGroup(request.Data);

		return Response<ReportTableByGroupDTO>.FromBLResult(result);
	}

	public async Task<Response<TaskManagementTaskDTO>> SaveOrUpdateTask(
		Request<TaskManagementTaskDTO> request)
	{
		// The ticket lookup is an argument, so it is awaited and must finish before
		// SaveOrUpdateTask runs; if it fails, the task is never saved.
		Result<TaskManagementTaskDTO> result =
			await Session.GetBL<TaskManagementTaskWebServiceBL>()
				.SaveOrUpdateTask(request.Data, await GetAppUserByTicket(request.Ticket));

		return Response<TaskManagementTaskDTO>.FromBLResult(result);
	}

	public async Task<Response<PagingList<TaskManagementTaskDTO>>> GetTasks(
		Request<GetTasksRequest> request)
	{
		// Page, EntriesPerPage and Filter are passed through unchanged, so any paging bounds are
		// left to the business-logic method.
		Result<PagingList<TaskManagementTaskDTO>> result =
			await Session.GetBL<TaskManagementTaskWebServiceBL>()
				.GetTasks(request.Data.Page, request.Data.EntriesPerPage, request.Data.Filter);

		return Response<PagingList<TaskManagementTaskDTO>>.FromBLResult(result);
	}

	public async Task<Response> DeleteTaskByI3D(Request<int> request)
	{
		Result result = await Session.GetBL<TaskManagementTaskWebServiceBL>()
			.DeleteTaskByI3D(request.Data);
		return Response.FromResult(result);
	}

	public async Task<Response> ExecuteTask(Request<int> request)
	{
		// ExecuteTask, ExecuteTaskNow and ExecuteTaskTest all resolve the caller from the ticket
		// before the call and differ only in which business-logic method they invoke.
		Result result = await Session.GetBL<TaskManagementTaskWebServiceBL>()
			.ExecuteTask(request.Data, await GetAppUserByTicket(request.Ticket));
		return Response.FromResult(result);
	}

	public async Task<Response<TaskChecklistSuggestionDTO>> GetTaskChecklistSuggestions(
		Request<TaskChecklistSuggestionFilter> request)
	{
		// The business logic returns Result<IList<T>>, yet the response is typed by the element,
		// Response<TaskChecklistSuggestionDTO>; several other list endpoints below follow the same
		// pattern.
		Result<IList<TaskChecklistSuggestionDTO>> result =
			await Session.GetBL<TaskChecklistSuggestionWebServiceBL>()
				.GetTaskChecklistSuggestions(request.Data);

		return Response<TaskChecklistSuggestionDTO>.FromBLResult(result);
	}

	public async Task<Response<TaskChecklistSuggestionDTO>> SaveOrUpdateTaskChecklistSuggestions(
		Request<List<TaskChecklistSuggestionDTO>> request)
	{
		// The whole submitted list goes to the business logic in one call, which returns the list
		// to send back.
		Result<IList<TaskChecklistSuggestionDTO>> result =
			await Session.GetBL<TaskChecklistSuggestionWebServiceBL>()
				.SaveOrUpdateTaskChecklistSuggestions(request.Data);

		return Response<TaskChecklistSuggestionDTO>.FromBLResult(result);
	}

	public async Task<Response> ExecuteTaskNow(Request<int> request)
	{
		Result result = await Session.GetBL<TaskManagementTaskWebServiceBL>()
			.ExecuteTaskNow(request.Data, await GetAppUserByTicket(request.Ticket));
		return Response.FromResult(result);
	}
	
	public async Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetAllTaskExecutedAt(
		Request request)
	{
		// The request carries no payload, only the ticket, so the call takes no arguments and
		// covers all tasks.
		Result<List<TaskManagementActionExecutedAtDTO>> result =
			await Session.GetBL<TaskManagementTaskWebServiceBL>().GetAllTaskExecutedAt();
		return Response<List<TaskManagementActionExecutedAtDTO>>.FromBLResult(result);
	}

	public async Task<Response<List<TaskManagementActionExecutedAtDTO>>> GetTaskExecutedAtByI3D(
		Request<GetTaskExecutedAtByI3DRequest> request)
	{
		Result<List<TaskManagementActionExecutedAtDTO>> result =
			await Session.GetBL<TaskManagementTaskWebServiceBL>()
				.GetTaskExecutedAtByI3D(request.Data.TaskI3D,
					request.Data.OnlyLatestEntry.HasValue ? request.Data.OnlyLatestEntry.Value : false);
		return Response<List<TaskManagementActionExecutedAtDTO>>.FromBLResult(result);
	}

	public async Task<Response<DateTime>> GetTaskNextExecutionDate(
		Request<GetTaskNextExecutionDateRequest> request)
	{
		// AmountOfDatesRequested sets how many upcoming dates the business logic is asked for;
		// each date in the returned list becomes one element of Response<DateTime>.
		Result<IList<DateTime>> result = await Session.GetBL<TaskManagementTaskWebServiceBL>()
			.GetTaskNextExecutionDate(request.Data.TaskManagementActionI3D, request.Data.Recurrence,
				request.Data.AmountOfDatesRequested);

		return Response<DateTime>.FromBLResult(result);
	}

	public async Task<Response> ExecuteTaskTest(Request<int> request)
	{
		Result result = await Session.GetBL<TaskManagementTaskWebServiceBL>()
			.ExecuteTaskTest(request.Data, await GetAppUserByTicket(request.Ticket));
		return Response.FromResult(result);
	}
	
	//USER
	public async Task<Response<EmployeePreviewDTO>> GetLoggedInUser(Request request)
	{
		// A ticket resolved to a plain AppUser is enough here, because GetLoggedInUser takes only
		// the user.
		AppUser user = await GetAppUserByTicket(request.Ticket);

		EmployeePreviewDTO employeePreview =
			await Session.GetBL<EmployeeWebserviceBL>().GetLoggedInUser(user);

		// As with the report table lookup, a plain DTO comes back instead of a Result, so
		// Determine supplies the fallback text.
		return Response<EmployeePreviewDTO>.Determine(employeePreview, "Could not get it");
	}

	//User
	public async Task<Response<LoggedInUserInformationDTO>> GetCommonLoginInformations(
		Request request)
	{
		// GetLoggedInUserByTicket returns a LoggedInUser that can stand for either a regular user
		// or a web account; the second argument is passed as true.
		LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

		Result<LoggedInUserInformationDTO> result;
		// Web account logins are answered from loggedInUser.WebAccount and all other logins from
		// loggedInUser.User, so each login type reaches its own GetCommonLoginInformations
		// overload.
		if (!loggedInUser.IsWebAccountLogin)
		{
			result = await Session.GetBL<UserLoginInformationWebServiceBL>()
				.GetCommonLoginInformations(loggedInUser.User);
		}
		else
		{
			result = await Session.GetBL<UserLoginInformationWebServiceBL>()
				.GetCommonLoginInformations(loggedInUser.WebAccount);
		}

		return Response<LoggedInUserInformationDTO>.FromBLResult(result);
	}

	public async Task<Response<AssetManagementSQLDatabaseSearchResultDTO>>
		AssetManagementSearchDatabaseByName(Request<AssetManagementSearchDatabaseByNameRequest> request)
	{
		// CustomerI3D and SearchText are forwarded as they are, so scoping and matching happen in
		// the business logic.
		Result<IList<AssetManagementSQLDatabaseSearchResultDTO>> result =
			await Session.GetBL<AssetManagementSQLDatabaseWebServiceBL>()
				.AssetManagementSearchDatabaseByName(request.Data.CustomerI3D, request.Data.SearchText);

		return Response<AssetManagementSQLDatabaseSearchResultDTO>.FromBLResult(result);
	}

	public async Task<Response<MailTemplateDTO>> GetMailTemplateByI3D(Request<int> mailTemplateI3D)
	{
		// The parameter holds a request object, not a bare id; its Data is the template key.
		Result<MailTemplateDTO> result = await Session.GetBL<MailTemplateWebServiceBL>()
			.GetMailTemplateByI3D(mailTemplateI3D.Data);

		return Response<MailTemplateDTO>.FromBLResult(result);
	}
	
	public async Task<Response<PrinterCounterModelDTO>> GetPrinterCounterModels(
		Request<PrinterCounterModelFilter> request)
	{
		// The filter object is passed unchanged, so which models match is decided entirely by the
		// business logic.
		Result<List<PrinterCounterModelDTO>> result =
			await Session.GetBL<PrinterCounterModelWebServiceBL>()
				.GetPrinterCounterModels(request.Data);
		return Response<PrinterCounterModelDTO>.FromBLResult(result);
	}

	public async Task<Response<PrinterCounterModelDTO>> SaveOrUpdatePrinterCounterModels(
		Request<List<PrinterCounterModelDTO>> request)
	{
		// Of the save methods for printer counters, only the model save resolves the full
		// LoggedInUser and hands it to the business logic; the configuration and agent
		// configuration saves send just the list.
		LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

		Result<List<PrinterCounterModelDTO>> result =
			await Session.GetBL<PrinterCounterModelWebServiceBL>()
				.SaveOrUpdatePrinterCounterModels(request.Data, loggedInUser);
		return Response<PrinterCounterModelDTO>.FromBLResult(result);
	}

	public async Task<Response<int>> DeletePrinterCounterModels(
		Request<PrinterCounterModelFilter> request)
	{
		// The business logic returns a List<int>, which becomes Response<int>; the same shape
		// appears for configuration and deployment rule deletes.
		Result<List<int>> result =
			await Session.GetBL<PrinterCounterModelWebServiceBL>()
				.DeletePrinterCounterModels(request.Data);
		return Response<int>.FromBLResult(result);
	}

	public async Task<Response<PrinterCounterModelConfigurationDTO>>
		GetPrinterCounterModelConfigurations(Request<PrinterCounterModelConfigurationFilter> request)
	{
		// Configuration lookups take their own filter type and reach a separate business-logic
		// class from the model lookups above.
		Result<List<PrinterCounterModelConfigurationDTO>> result =
			await Session.GetBL<PrinterCounterModelConfigurationWebServiceBL>()
				.GetPrinterCounterModelConfigurations(request.Data);

		return Response<PrinterCounterModelConfigurationDTO>.FromBLResult(result);
	}

	public async Task<Response<PrinterCounterModelConfigurationDTO>>
		SaveOrUpdatePrinterCounterModelConfigurations(
			Request<List<PrinterCounterModelConfigurationDTO>> request)
	{
		// The whole list is saved in a single business-logic call, with no caller identity
		// attached.
		Result<List<PrinterCounterModelConfigurationDTO>> result =
			await Session.GetBL<PrinterCounterModelConfigurationWebServiceBL>()
				.SaveOrUpdatePrinterCounterModelConfigurations(request.Data);
		return Response<PrinterCounterModelConfigurationDTO>.FromBLResult(result);
	}

	public async Task<Response<int>> DeletePrinterCounterModelConfigurations(
		Request<PrinterCounterModelConfigurationFilter> request)
	{
		// Deletion is driven by a filter, not by explicit ids, so one request can remove every
		// matching configuration.
		Result<List<int>> result =
			await Session.GetBL<PrinterCounterModelConfigurationWebServiceBL>()
				.DeletePrinterCounterModelConfigurations(request.Data);
		return Response<int>.FromBLResult(result);
	}
	
	public async Task<Response<PrinterCounterAgentConfigurationDTO>> GetPrinterCounterAgentConfigurationsByFilter(
		Request<PrinterCounterAgentConfigurationFilter> request)
	{
		// Agent configurations have their own business-logic class and filter, separate from
		// models and model configurations.
		Result<List<PrinterCounterAgentConfigurationDTO>> result = 
			await Session.GetBL<PrinterCounterAgentConfigurationWebServiceBL>()
				.GetPrinterCounterAgentConfigurationsByFilter(request.Data);

		return Response<PrinterCounterAgentConfigurationDTO>.FromBLResult(result);
	}

	public async Task<Response<PrinterCounterAgentConfigurationDTO>> SaveOrUpdatePrinterCounterAgentConfigurations(
		Request<List<PrinterCounterAgentConfigurationDTO>> request)
	{
		// No identity is passed here either, so the save depends only on the submitted DTOs.
		Result<List<PrinterCounterAgentConfigurationDTO>> result =
			await Session.GetBL<PrinterCounterAgentConfigurationWebServiceBL>()
				.SaveOrUpdatePrinterCounterAgentConfigurations(request.Data);
		return Response<PrinterCounterAgentConfigurationDTO>.FromBLResult(result);
	}

	public async Task<Response<int>> DeletePrinterCounterAgentConfigurations(
		Request<PrinterCounterAgentConfigurationFilter> request)
	{
		// Unlike the other filter-based deletes, this business-logic call returns a plain Result
		// with no List<int>, so no ids are handed to Response<int>.FromBLResult.
		Result result = await Session.GetBL<PrinterCounterAgentConfigurationWebServiceBL>()
			.DeletePrinterCounterAgentConfigurations(request.Data);
		return Response<int>.FromBLResult(result);
	}

	public async Task<Response<DeploymentRuleDTO>> GetDeploymentRules(
		Request<DeploymentRuleFilter> request)
	{
		// Deployment rules follow the same get, save and delete pattern as the printer counter
		// endpoints, using DeploymentRuleWebServiceBL.
		Result<List<DeploymentRuleDTO>> result =
			await Session.GetBL<DeploymentRuleWebServiceBL>()
				.GetDeploymentRules(request.Data);

		return Response<DeploymentRuleDTO>.FromBLResult(result);
	}

	public async Task<Response<DeploymentRuleDTO>> SaveOrUpdateDeploymentRules(
		Request<List<DeploymentRuleDTO>> request)
	{
		// The submitted rules go to the business logic as one list, and the saved list comes back
		// through FromBLResult.
		Result<List<DeploymentRuleDTO>> result =
			await Session.GetBL<DeploymentRuleWebServiceBL>()
				.SaveOrUpdateDeploymentRules(request.Data);
		return Response<DeploymentRuleDTO>.FromBLResult(result);
	}

	public async Task<Response<int>> DeleteDeploymentRules(
		Request<DeploymentRuleFilter> request)
	{
		// Deletion uses the same DeploymentRuleFilter type as the lookup, and the business logic
		// returns a List<int> for the response.
		Result<List<int>> result =
			await Session.GetBL<DeploymentRuleWebServiceBL>()
				.DeleteDeploymentRules(request.Data);
		return Response<int>.FromBLResult(result);
	}
}
