/*
 * Exposes the driver depot operations of the REST service as thin async endpoints for driver
 * categories, drivers, driver types, driver versions, models, operating systems and package
 * version EULAs. Each endpoint gets a business-layer object from the shared Session through GetBL,
 * passes it the request payload if there is one, and awaits the result. Results that carry data
 * are wrapped with Response<T>.FromBLResult, except the EULA list, which uses AsSuccess.
 * Operations without typed data go through the non-generic Response.FromResult. Only the driver
 * save and driver-version save endpoints read the ticket: they resolve the logged-in user first
 * and fail early when no user is found.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;
using TaldaLia.Bradefen.WebServices.RestRequests.DriverDepot;

namespace Bradefen.Host.Services
{
	public partial class BradefenRestService : IBradefenRestService, IDisposable
	{
		/// <summary>
		/// Saves a whole list of categories in one business-layer call; the list is forwarded as
		/// is, so a null or empty Data reaches the business layer unchanged.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotDriverCategoryDTO>> AssetManagementSaveOrUpdateDriverDepotDriverCategories(
			Request<List<AssetManagementDriverDepotDriverCategoryDTO>> request)
		{
			return Response<AssetManagementDriverDepotDriverCategoryDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverCategoryWebServiceBL>().SaveOrUpdateDriverDepotDriverCategories(request.Data)
			);
		}
		/// <summary>
		/// The filter in request.Data is passed on untouched, and the business layer decides which
		/// categories match.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotDriverCategoryDTO>> AssetManagementGetDriverDepotDriverCategoriesByFilter(
			Request<DriverDepotDriverCategoryFilter> request)
		{
			return Response<AssetManagementDriverDepotDriverCategoryDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverCategoryWebServiceBL>().GetDriverDepotDriverCategoriesByFilter(request.Data)
			);
		}
		/// <summary>
		/// Read-only lookup of drivers; like the other filter reads, it does no validation of its
		/// own.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotDriverDTO>> AssetManagementGetDriverDepotDriversByFilter(
			Request<DriverDepotDriverFilter> request)
		{
			return Response<AssetManagementDriverDepotDriverDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverWebServiceBL>().GetDriverDepotDriversByFilter(request.Data)
			);
		}
		/// <summary>
		/// Unlike the other driver endpoints, saving a driver needs the id of the user behind
		/// request.Ticket, which is handed to the business layer together with the DTO.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotDriverDTO>> AssetManagementSaveOrUpdateDriverDepotDriver(Request<AssetManagementDriverDepotDriverDTO> request)
		{
			// The null-conditional operator turns a ticket that yields no user into a null id
			// instead of an exception.
			var userI3D = (await GetLoggedInUserByTicket(request.Ticket, false))?.UserI3D;
			
			// Without a user id the business layer is never called, so nothing is saved and the
			// caller gets the failure built below.
			if (userI3D == null)
			{
				return Response<AssetManagementDriverDepotDriverDTO>.AsFailure("User konnte nicht ermittelt werden", StatusCode.Duplicate);
			}

			// userI3D.Value cannot throw here because the null case has already returned.
			return Response<AssetManagementDriverDepotDriverDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverWebServiceBL>()
				.SaveOrUpdateDriverDepotDriver(request.Data, userI3D.Value)
			);
		}
		/// <summary>
		/// Deletion returns no entity, so the result goes through the non-generic
		/// Response.FromResult, and the whole filter goes to a single delete call.
		/// </summary>
		public async Task<Messages.Response> AssetManagementDeleteDriverDepotDriversByFilter(Request<DriverDepotDriverFilter> request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotDriverWebServiceBL>().DeleteDriverDepotDriversByFilter(request.Data)
			);
		}
		/// <summary>
		/// Returns the driver types selected by the filter, wrapped with their business-layer
		/// status.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementGetDriverDepotTypListByFilter(Request<DriverDepotTypFilter> request)
		{
			return Response<AssetManagementDriverDepotTypDTO>.FromBLResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().GetDriverDepotTypListByFilter(request.Data)
			);
		}
		/// <summary>
		/// The request carries no payload and is not read: the scan and the save run entirely
		/// inside the business layer, and the response carries whatever types it returns.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementScanAndSaveDriverDepotTyp(Request request)
		{
			return Response<AssetManagementDriverDepotTypDTO>.FromBLResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().ScanAndSaveDriverDepotTyp()
			);
		}
		/// <summary>
		/// Same delete-by-filter pattern as for drivers, reported without data.
		/// </summary>
		public async Task<Messages.Response> AssetManagementDeleteDriverDepotTypByFilter(Request<DriverDepotTypFilter> request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().DeleteDriverDepotTypByFilter(request.Data)
			);
		}
		/// <summary>
		/// The list is saved in one call, so the business layer sees every type of the request at
		/// once.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementSaveOrUpdateDriverDepotTypList(Request<List<AssetManagementDriverDepotTypDTO>> request)
		{
			return Response<AssetManagementDriverDepotTypDTO>.FromBLResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().SaveOrUpdateDriverDepotTypList(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotTypToVersionDTO>> AssetManagementGetDriverDepotTypToVersionAssignments(Request<DriverDepotTypToVersionFilter> request)
		{
			return Response<AssetManagementDriverDepotTypToVersionDTO>.FromBLResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().GetDriverDepotTypToVersionAssignments(request.Data)
			);
		}
		/// <summary>
		/// TypI3D and VersionI3D are read from request.Data here instead of forwarding the object,
		/// so a request without Data throws NullReferenceException before the business layer is
		/// reached.
		/// </summary>
		public async Task<Messages.Response> AssetManagementAssignDriverDepotTypToVersion(Request<AssetManagementAssignDriverDepotTypToVersionRequest> request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().AssignDriverDepotTypToVersion(request.Data.TypI3D, request.Data.VersionI3D)
			);
		}
		/// <summary>
		/// No payload: the request is ignored, the automatic assignment runs in one business-layer
		/// call, and its outcome is reported without data.
		/// </summary>
		public async Task<Messages.Response> AssetManagementAutoAssignAllModelWithTyp(Request request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().AutoAssignAllModelWithTyp()
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotTypToModelDTO>> AssetManagementGetDriverDepotTypToModelAssignments(Request<DriverDepotTypToModelFilter> request)
		{
			return Response<AssetManagementDriverDepotTypToModelDTO>.FromBLResult(
				await Session.GetBL<DriverDepotTypWebServiceBL>().GetDriverDepotTypToModelAssignments(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotDriverVersionDTO>> AssetManagementGetDriverDepotDriverVersionsByFilter(
			Request<DriverDepotDriverVersionFilter> request)
		{
			return Response<AssetManagementDriverDepotDriverVersionDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverVersionWebServiceBL>().GetDriverDepotDriverVersionsByFilter(request.Data)
			);
		}
		/// <summary>
		/// A driver version is saved together with its assigned operating system and model id
		/// lists, plus the user id taken from the ticket.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotDriverVersionDTO>> AssetManagementSaveOrUpdateDriverDepotDriverVersion(
			Request<AssetManagementSaveOrUpdateDriverDepotDriverVersionRequest> request)
		{
			// Same user lookup as for saving a driver; a ticket without a user stops the save
			// before any business-layer work.
			var userI3D = (await GetLoggedInUserByTicket(request.Ticket, false))?.UserI3D;
			
			if (userI3D == null)
			{
				return Response<AssetManagementDriverDepotDriverVersionDTO>.AsFailure("User konnte nicht ermittelt werden", StatusCode.Duplicate);
			}

			// The version DTO and both assignment lists are read from request.Data, so Data must
			// be present, and the user id comes from the check above.
			return Response<AssetManagementDriverDepotDriverVersionDTO>.FromBLResult(
				await Session.GetBL<DriverDepotDriverVersionWebServiceBL>()
				.SaveOrUpdateDriverDepotDriverVersion(
					request.Data.DepotDriverVersionDTO,request.Data.AssignedOperatingSystemI3Ds, 
					 request.Data.AssingedModelI3Ds, userI3D.Value
				
					)
			);
		}
		public async Task<Messages.Response> AssetManagementDeleteDriverDepotDriverVersionByFilter(Request<DriverDepotDriverVersionFilter> request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotDriverVersionWebServiceBL>().DeleteDriverDepotDriverVersionByFilter(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementGetDriverDepotModelByFilter(Request<DriverDepotModelFilter> request)
		{
			return Response<AssetManagementDriverDepotModelDTO>.FromBLResult(
				await Session.GetBL<DriverDepotModelWebServiceBL>().GetDriverDepotModelByFilter(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementSaveDriverDepotModel(Request<AssetManagementDriverDepotModelDTO> request)
		{
			return Response<AssetManagementDriverDepotModelDTO>.FromBLResult(
				await Session.GetBL<DriverDepotModelWebServiceBL>().SaveDriverDepotModel(request.Data)
			);
		}
		/// <summary>
		/// The boolean payload is passed straight to ScanDriverDepotModels, which decides its
		/// meaning.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementScanDriverDepotModels(Request<bool> request)
		{
			return Response<AssetManagementDriverDepotModelDTO>.FromBLResult(
				await Session.GetBL<DriverDepotModelWebServiceBL>().ScanDriverDepotModels(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotModelToVersionDTO>> AssetManagementGetDriverDepotModelToVersionAssignments(
			Request<DriverDepotModelToVersionFilter> request)
		{
			return Response<AssetManagementDriverDepotModelToVersionDTO>.FromBLResult(
				await Session.GetBL<DriverDepotModelWebServiceBL>().GetDriverDepotModelToVersionAssignments(request.Data)
			);
		}
		public async Task<Messages.Response<AssetManagementDriverDepotOperatingSystemDTO>> AssetManagementGetDriverDepotOperatingSystemsByFilter(Request<DriverDepotOperatingSystemFilter> request)
		{
			return Response<AssetManagementDriverDepotOperatingSystemDTO>.FromBLResult(
				await Session.GetBL<DriverDepotOperatingSystemWebServiceBL>().GetDriverDepotOperatingSystemsByFilter(request.Data)
			);
		}
		/// <summary>
		/// Scans without a payload and reports only success or failure, returning no operating
		/// systems.
		/// </summary>
		public async Task<Messages.Response> AssetManagementScanNewOperatingSystems(Request request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotOperatingSystemWebServiceBL>().ScanNewOperatingSystems()
			);
		}
		/// <summary>
		/// A single operating system is saved per call, unlike the list-based saves for categories
		/// and types.
		/// </summary>
		public async Task<Messages.Response<AssetManagementDriverDepotOperatingSystemDTO>> AssetManagementSaveOrUpdateDriverDepotOperatingSystem(Request<AssetManagementDriverDepotOperatingSystemDTO> request)
		{
			return Response<AssetManagementDriverDepotOperatingSystemDTO>.FromBLResult(
				await Session.GetBL<DriverDepotOperatingSystemWebServiceBL>().SaveOrUpdateDriverDepotOperatingSystem(request.Data)
			);
		}
		public async Task<Messages.Response> AssetManagementDeleteDriverDepotOperatingSystemByFilter(Request<DriverDepotOperatingSystemFilter> request)
		{
			return Response.FromResult(
				await Session.GetBL<DriverDepotOperatingSystemWebServiceBL>().DeleteDriverDepotOperatingSystemByFilter(request.Data)
			);
		}
		public async Task<Messages.Response<DeployablePackageVersionEulaDTO>> DeploymentManagementGetPackageVersionEulaList(Request<DeployablePackageVersionEulaFilter> request)
		{
			// Unlike the other endpoints, the business-layer result is passed to AsSuccess rather
			// than FromBLResult, so the response is built as a success from whatever the call
			// returns.
			return Response<DeployablePackageVersionEulaDTO>.AsSuccess(
				await Session.GetBL<DeployablePackageVersionEulaWebServiceBL>().GetDeployablePackageVersionEula(request.Data));
		}
	}
}
