/*
 * Exposes REST endpoints for password manager data, a deployable package URL and Windows update
 * records, and each one hands its request to a business-logic object fetched with
 * Session.GetBL<T>(). Some endpoints first resolve the caller with GetLoggedInUserByTicket(ticket,
 * true) and pass that user to the business logic, while others forward only the request payload.
 * Results are wrapped in two ways: FromResult and FromBLResult convert a business-logic result
 * object that can carry failure, while AsSuccess wraps the returned value directly. With
 * AsSuccess, the response reports success whenever the awaited call completes, and an exception
 * thrown by the call leaves the method.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.PasswordManager;
using Bradefen.BusinessLogic.WebServices.WinUpdate;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Update;
using Bradefen.Data.WebServices.Accounts.HotlineArea;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;

namespace Bradefen.Host.Services
{
	public partial class BradefenRestService : IBradefenRestService, IDisposable
	{
		#region Password Manager

		/// <summary>
		/// Resolves the caller from the ticket first, so the business logic gets the user along
		/// with the category id and the application list taken from the payload.
		/// Response.FromResult turns the untyped business-logic result into the response.
		/// </summary>
		public async Task<Response> SavePasswordManagerExternalApplications(Request<SavePasswordManagerExternalApplicationsRequest> savePasswordManagerExternalApplicationsRequest)
		{
			var businessLogic = Session.GetBL<PasswordManagerWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(savePasswordManagerExternalApplicationsRequest.Ticket, true);
			var result = await businessLogic.SavePasswordManagerExternalApplications(loggedInUser, savePasswordManagerExternalApplicationsRequest.Data.CategoryI3D, savePasswordManagerExternalApplicationsRequest.Data.ExternalApplications);
			return Response.FromResult(result);
		}
		/// <summary>
		/// Passes the filter through unchanged and resolves no user. FromBLResult maps the
		/// business-logic result, whether success or failure, into the typed response.
		/// </summary>
		public async Task<Response<PasswordManagerGuidelineExcludedCustomerDTO>> GetPasswordManagerGuidelineExcludedCustomers(Request<PasswordManagerGuidelineExcludedCustomersFilter> request)
		{
			var result = await Session.GetBL<PasswordManagerWebServiceBL>().GetPasswordManagerGuidelineExcludedCustomers(request.Data);
			return Response<PasswordManagerGuidelineExcludedCustomerDTO>.FromBLResult(result);
		}
		/// <summary>
		/// Resolves the user before saving and passes it with the DTO. The business-logic result
		/// becomes the typed response, so the client gets the record back as the business logic
		/// returns it.
		/// </summary>
		public async Task<Response<PasswordManagerGuidelineExcludedCustomerDTO>> SavePasswordManagerGuidelineExcludedCustomer(Request<PasswordManagerGuidelineExcludedCustomerDTO> request)
		{
			var businessLogic = Session.GetBL<PasswordManagerWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
			var result = await businessLogic.SavePasswordManagerGuidelineExcludedCustomer(loggedInUser, request.Data);
			return Response<PasswordManagerGuidelineExcludedCustomerDTO>.FromBLResult(result);
		}
		/// <summary>
		/// Deletion takes the whole DTO rather than an id, and no user is resolved. Whether the
		/// response is a success is decided by the business-logic result.
		/// </summary>
		public async Task<Response> DeletePasswordManagerGuidelineExcludedCustomer(Request<PasswordManagerGuidelineExcludedCustomerDTO> request)
		{
			var result = await Session.GetBL<PasswordManagerWebServiceBL>().DeletePasswordManagerGuidelineExcludedCustomer(request.Data);
			return Response.FromResult(result);
		}
		/// <summary>
		/// The user is resolved before the lookup, and the business logic receives it together with
		/// the unchanged filter.
		/// </summary>
		public async Task<Response<HotlineCustomCategoryDTO>> PasswordManagerGetAvailableCategoriesForCustomerFromEmployee(Request<PasswordManagerGetAvailableCategoriesForCustomerFromEmployeeFilter> request)
		{
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
			var result = await Session.GetBL<PasswordManagerWebServiceBL>().PasswordManagerGetAvailableCategoriesForCustomerFromEmployee(loggedInUser, request.Data);
			return Response<HotlineCustomCategoryDTO>.FromBLResult(result);
		}
		/// <summary>
		/// The request has no payload, so only its ticket is used. The accounts are fetched for the
		/// resolved user.
		/// </summary>
		public async Task<Response<Data.WebServices.Accounts.AccountSearchItemDTO>> GetAllCustomerAccountsWithAccessData(Request request)
		{
			var businessLogic = Session.GetBL<PasswordManagerWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
			var result = await businessLogic.GetAllCustomerAccountsWithAccessData(loggedInUser);
			return Response<Data.WebServices.Accounts.AccountSearchItemDTO>.FromBLResult(result);
		}
		/// <summary>
		/// Splits the export request into separate arguments: the customer id, the export type and
		/// the flag for file and image data. The caller's user is passed ahead of them.
		/// </summary>
		public async Task<Response<CustomerAccessDataExportDTO>> GetCustomerAccessDataForExport(Request<GetCustomerAccessDataForExportRequest> request)
		{
			var businessLogic = Session.GetBL<PasswordManagerWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
			var result = await businessLogic.GetCustomerAccessDataForExport(loggedInUser, request.Data.CustomerI3D, request.Data.ExportType, request.Data.ExportFileAndImageData);
			return Response<CustomerAccessDataExportDTO>.FromBLResult(result);
		}

		#endregion Password Manager

		#region DocuBoard Own Deployment Package

		/// <summary>
		/// The business-logic call returns nothing that is checked here, so the response is a
		/// success once the awaited call completes. Setting the URL passes the resolved user, but
		/// reading it back in the next method does not.
		/// </summary>
		public async Task<Response> SetDeployablePacakgesOwnPackageUrl(Request<string> urlSetRequest)
		{
			var user = await GetLoggedInUserByTicket(urlSetRequest.Ticket, true);
			await Session.GetBL<OwnDeployablePackageWebServiceBL>().SetDeployablePacakgesOwnPackageUrl(urlSetRequest.Data, user);
			return Response.AsSuccess();
		}

		/// <summary>
		/// The request ticket is not read. Whatever URL value the business logic returns is wrapped
		/// as a success.
		/// </summary>
		public async Task<Response<string>> GetDeployablePacakgesOwnPackageUrl(Request request)
		{
			var businessLogic = Session.GetBL<OwnDeployablePackageWebServiceBL>();
			var url = await businessLogic.GetDeployablePacakgesOwnPackageUrl();
			return Response<string>.AsSuccess(url);
		}

		#endregion DocuBoard Own Deployment Package

		#region Windows Update

		/// <summary>
		/// These Windows Update queries go to AssetManagementDeviceWebServiceBL, not to the
		/// WinUpdate business-logic classes used further down. The filter is forwarded unchanged
		/// and the list is wrapped with AsSuccess.
		/// </summary>
		public async Task<Response<AssetManagementWindowsUpdateHistoryDTO>> GetWindowsUpdateHistoryByFilter(Request<AssetManagementWindowsUpdateHistoryFilter> request)
		{
			var businessLogic = Session.GetBL<AssetManagementDeviceWebServiceBL>();
			var list = await businessLogic.GetWindowsUpdateHistoryByFilter(request.Data);
			return Response<AssetManagementWindowsUpdateHistoryDTO>.AsSuccess(list);
		}

		/// <summary>
		/// Same pattern as the history query above, but it uses the policy filter and returns
		/// device policy DTOs.
		/// </summary>
		public async Task<Response<AssetManagementWindowsUpdateDevicePolicyDTO>> GetDeviceUpdatePoliciesByFilter(Request<AssetManagementWindowsUpdatePolicyFilter> request)
		{
			var businessLogic = Session.GetBL<AssetManagementDeviceWebServiceBL>();
			var list = await businessLogic.GetDeviceUpdatePoliciesByFilter(request.Data);
			return Response<AssetManagementWindowsUpdateDevicePolicyDTO>.AsSuccess(list);
		}

		#endregion Windows Update

		#region Win Updates

		/// <summary>
		/// The endpoint name differs from the business-logic method it calls,
		/// GetWindowsUpdatesByFilter. The returned list is not checked, so a failure can only show
		/// up as an exception.
		/// </summary>
		public async Task<Response<WindowsUpdateDTO>> GetWinUpdatesByFilter(Request<WindowsUpdateFilter> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateWebServiceBL>();
			var list = await businessLogic.GetWindowsUpdatesByFilter(request.Data);
			return Response<WindowsUpdateDTO>.AsSuccess(list);
		}

		#endregion Win Updates

		#region WindowsUpdateDeviceInformation


		/// <summary>
		/// Device information is looked up through its own business-logic class, which the batch
		/// save further down uses as well.
		/// </summary>
		public async Task<Response<WindowsUpdateDeviceInformationDTO>> GetWinUpdateDeviceInformationByFilter(Request<WindowsUpdateDeviceInformationFilter> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateDeviceInformationWebServiceBL>();
			var result = await businessLogic.GetWindowsUpdateDeviceInformationByFilter(request.Data);
			return Response<WindowsUpdateDeviceInformationDTO>.AsSuccess(result);
		}

		/// <summary>
		/// One DTO goes in and the business logic returns the saved record. The business logic
		/// decides whether this is an insert or an update.
		/// </summary>
		public async Task<Response<WindowsUpdateDTO>> SaveOrUpdateWinUpdate(Request<WindowsUpdateDTO> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateWebServiceBL>();
			var result = await businessLogic.SaveOrUpdateWindowsUpdate(request.Data);
			return Response<WindowsUpdateDTO>.AsSuccess(result);
		}

		/// <summary>
		/// Takes a list for a batch save, while the response is typed by the element DTO. The
		/// business logic returns the result that is wrapped.
		/// </summary>
		public async Task<Response<WindowsUpdateDeviceInformationDTO>> SaveOrUpdateWinUpdateDeviceInformation(Request<List<WindowsUpdateDeviceInformationDTO>> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateDeviceInformationWebServiceBL>();
			var result = await businessLogic.SaveOrUpdateWindowsUpdateDeviceInformation(request.Data);
			return Response<WindowsUpdateDeviceInformationDTO>.AsSuccess(result);
		}
		#endregion WindowsUpdateDeviceInformation

		#region Windows Update Categories

		/// <summary>
		/// Both the category lookup and the batch save below use WindowsUpdateCategoryWebServiceBL.
		/// The lookup calls GetWindowsCategoriesByFilter with the filter unchanged.
		/// </summary>
		public async Task<Response<WindowsUpdateCategoryDTO>> GetWinUpdateCategoriesByFilter(Request<WindowsUpdateCategoryFilter> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCategoryWebServiceBL>();
			var list = await businessLogic.GetWindowsCategoriesByFilter(request.Data);
			return Response<WindowsUpdateCategoryDTO>.AsSuccess(list);
		}

		/// <summary>
		/// A list of categories is saved or updated in one call, and the business logic returns the
		/// list that is wrapped.
		/// </summary>
		public async Task<Response<WindowsUpdateCategoryDTO>> SaveOrUpdateWinUpdateCategories(Request<List<WindowsUpdateCategoryDTO>> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCategoryWebServiceBL>();
			var list = await businessLogic.SaveOrUpdateWindowsUpdateCategories(request.Data);
			return Response<WindowsUpdateCategoryDTO>.AsSuccess(list);
		}

		#endregion Windows Update Categories

		#region Windows Update Category To Update

		/// <summary>
		/// The int payload is a Windows update id, and the result lists that update's category
		/// links.
		/// </summary>
		public async Task<Response<WindowsUpdateCategoryToUpdateDTO>> GetWinUpdateCategoryToUpdatesByWinUpdateI3D(Request<int> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCategoryToUpdateWebServiceBL>();
			var list = await businessLogic.GetWindowsUpdateCategoryToUpdatesByWinUpdateI3D(request.Data);
			return Response<WindowsUpdateCategoryToUpdateDTO>.AsSuccess(list);
		}

		/// <summary>
		/// Batch counterpart for category links: the whole list is passed in one call.
		/// </summary>
		public async Task<Response<WindowsUpdateCategoryToUpdateDTO>> SaveOrUpdateWinUpdateCategoryToUpdates(Request<List<WindowsUpdateCategoryToUpdateDTO>> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCategoryToUpdateWebServiceBL>();
			var list = await businessLogic.SaveOrUpdateWindowsUpdateCategoryToUpdates(request.Data);
			return Response<WindowsUpdateCategoryToUpdateDTO>.AsSuccess(list);
		}

		#endregion Windows Update Category To Update

		#region Windows Update Collection

		/// <summary>
		/// The int payload is a device id. The single policy returned for it is wrapped as a
		/// success.
		/// </summary>
		public async Task<Response<WindowsUpdatePolicyDTO>> GetWindowsUpdatePolicyForDevice(Request<int> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			var policy = await businessLogic.GetWindowsUpdatePolicyForDevice(request.Data);
			return Response<WindowsUpdatePolicyDTO>.AsSuccess(policy);
		}

		/// <summary>
		/// The parameter is the request, not the id. Its Data holds the device id that is passed
		/// on.
		/// </summary>
		public async Task<Response<WindowsUpdateCategoryDTO>> GetAllWindowsUpdateCategoriesForGivenDevice(Request<int> deviceI3D)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			var list = await businessLogic.GetAllWindowsUpdateCategoriesForGivenDevice(deviceI3D.Data);
			return Response<WindowsUpdateCategoryDTO>.AsSuccess(list);
		}

		/// <summary>
		/// Takes no filter and does not read the ticket. All policy templates are returned.
		/// </summary>
		public async Task<Response<WindowsUpdatePolicyDTO>> GetAllWindowsUpdatePolicyTemplates(Request request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			var list = await businessLogic.GetAllWindowsUpdatePolicyTemplates();
			return Response<WindowsUpdatePolicyDTO>.AsSuccess(list);
		}

		/// <summary>
		/// The only write in this region that resolves the user. The user is passed after the
		/// template list, and the business logic returns the list that is wrapped.
		/// </summary>
		public async Task<Response<WindowsUpdatePolicyDTO>> SavePolicyTemplates(Request<List<WindowsUpdatePolicyDTO>> request)
		{
			var user = await GetLoggedInUserByTicket(request.Ticket, true);
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			var list = await businessLogic.SavePolicyTemplates(request.Data, user);
			return Response<WindowsUpdatePolicyDTO>.AsSuccess(list);
		}

		/// <summary>
		/// Always passes a newly created empty int list as the first argument, so the caller cannot
		/// supply those ids. Only the request filter shapes the result.
		/// </summary>
		public async Task<Response<WindowsUpdateDeviceDTO>> GetDistinctUpdateList(Request<WindowsUpdateFilter> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			var list = await businessLogic.GetDistinctUpdateList(new List<int>(), request.Data);
			return Response<WindowsUpdateDeviceDTO>.AsSuccess(list);
		}

		/// <summary>
		/// Count counterpart to GetDistinctUpdateList. It takes the same filter type, but the
		/// business logic is called without the empty list argument.
		/// </summary>
		public async Task<Response<int>> GetDistinctUpdateListCount(Request<WindowsUpdateFilter> request)
		{
			int list = await Session.GetBL<WindowsUpdateCollectionWebServiceBL>().GetDistinctUpdateListCount(request.Data);
			return Response<int>.AsSuccess(list);
		}

		/// <summary>
		/// Uses WindowsUpdateJobWebServiceBL, which no other endpoint in this file uses. A success
		/// is returned once the awaited delete completes, and no count of removed jobs is reported.
		/// </summary>
		public async Task<Response> DeleteWindowsUpdateJobsByFilter(Request<WindowsUpdateJobFilter> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateJobWebServiceBL>();
			await businessLogic.DeleteWindowsUpdateJobsByFilter(request.Data);
			return Response.AsSuccess();
		}

		/// <summary>
		/// The request carries both the inventoried updates and the device id. They are passed in
		/// that order, and a success is returned once the call completes.
		/// </summary>
		public async Task<Response> SaveInventoriedUpdates(Request<WindowsUpdateInventoryRequest> request)
		{
			var businessLogic = Session.GetBL<WindowsUpdateCollectionWebServiceBL>();
			await businessLogic.SaveInventoriedUpdates(request.Data.InventoriedUpdates, request.Data.DeviceI3D);
			return Response.AsSuccess();
		}

		#endregion

	}
}
