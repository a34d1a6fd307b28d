/*
 * Exposes asset-management catalogue, comment, folder, device-check, antivirus and
 * remote-connection operations of the REST service as thin async pass-throughs to business-logic
 * objects. Each method resolves a business-logic instance from the shared Session with GetBL,
 * hands it the request's Data payload, awaits the result and wraps it in a Response. Read methods
 * mostly go through Determine with a fixed message string, while save and delete methods mostly
 * use FromBLResult. The comment and folder-information saves also resolve the calling user from
 * the request ticket. No method here validates its input or holds state of its own, so null, empty
 * or out-of-range payloads reach the business logic unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.RemoteManagers;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Data.WebServices.Monitoring.RemoteManagers;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.FolderInformation;

namespace Bradefen.Host.Services
{
	public partial class BradefenRestService : IBradefenRestService, IDisposable
	{
		/// <summary>
		/// The int in request.Data is handed over as the customer key; nothing else on the request,
		/// including the ticket, is read here.
		/// </summary>
		public async Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByCustomer(
			Request<int> request)
		{
			// The business-logic object is fetched from Session on each call instead of being kept
			// in a field, so every request works with whatever instance the session returns at
			// that moment.
			var result = await this.Session.GetBL<AssetManagementMobilePhoneWebServiceBL>()
				.GetAllAssetManagementMobilePhoneByCustomer(request.Data);
			// Determine receives both the awaited result and a fixed message; which Response it
			// builds from them is settled inside Response, not in this method.
			return Response<AssetManagementMobilePhoneDTO>.Determine(
				result, "Could not get a MobilePhone for the Customer I3D");
		}

		/// <summary>
		/// Takes the non-generic Request, so there is no payload to read, and the manufacturer list
		/// is loaded without any filter argument.
		/// </summary>
		public async Task<Response<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturer(
			Request request)
		{
			var result = await this.Session.GetBL<AssetManagementManufacturerWebServiceBL>()
				.GetAllAssetManagementManufacturer();
			return Response<AssetManagementManufacturerDTO>.Determine(
				result, "Could not get a Manufacturer");
		}

		/// <summary>
		/// The name string is passed on exactly as received; a null or empty name is not screened
		/// out before the business logic sees it.
		/// </summary>
		public async Task<Response<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturerByName(
			Request<string> request)
		{
			var result = await this.Session.GetBL<AssetManagementManufacturerWebServiceBL>()
				.GetAllAssetManagementManufacturerByName(request.Data);
			return Response<AssetManagementManufacturerDTO>.Determine(
				result, "Could not get a Manufacturer for the Name");
		}

		/// <summary>
		/// This and the two following model reads share one business-logic type and differ only in
		/// the filter argument: none, a category key or a manufacturer key.
		/// </summary>
		public async Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModel(
			Request request)
		{
			var result = await this.Session.GetBL<AssetManagementModelWebServiceBL>()
				.GetAllAssetManagementModel();
			return Response<AssetManagementModelDTO>.Determine(
				result, "Could not get a Model");
		}

		/// <summary>
		/// The int payload is treated as a category key and forwarded unchanged, so zero or
		/// negative values are left for the business logic to handle.
		/// </summary>
		public async Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModelByCategory(
			Request<int> request)
		{
			var result = await this.Session.GetBL<AssetManagementModelWebServiceBL>()
				.GetAllAssetManagementModelByCategory(request.Data);
			return Response<AssetManagementModelDTO>.Determine(
				result, "Could not get a Model for the Category I3D");
		}

		/// <summary>
		/// The int payload is treated as a manufacturer key; as with the category variant, no range
		/// check happens here.
		/// </summary>
		public async Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModelByManufacturer(
			Request<int> request)
		{
			var result = await this.Session.GetBL<AssetManagementModelWebServiceBL>()
				.GetAllAssetManagementModelByManufacturer(request.Data);
			return Response<AssetManagementModelDTO>.Determine(
				result, "Could not get a Model for the Manufacturer I3D");
		}

		/// <summary>
		/// The filter object goes straight through, and the reply type is a response DTO rather
		/// than a single comment item.
		/// </summary>
		public async Task<Response<AssetManagementCommentResponseDTO>> GetAssetManagementCommentByFilter(
			Request<AssetManagementCommentFilter> request)
		{
			var result = await this.Session.GetBL<AssetManagementCommentWebServiceBL>()
				.GetAssetManagementCommentByFilter(request.Data);
			return Response<AssetManagementCommentResponseDTO>.Determine(result, "Data fetched.");
		}

		/// <summary>
		/// Evaluation order matters here: GetBL runs first, then request.Data is read, then the
		/// ticket is awaited and resolved to an app user, and only after that is
		/// SaveAssetManagementComment invoked with both values.
		/// </summary>
		public async Task<Response<AssetManagementCommentDTO>> SaveAssetManagementComment(Request<AssetManagementCommentDTO> request)
		{
			var result =
				await this.Session.GetBL<AssetManagementCommentWebServiceBL>().SaveAssetManagementComment(request.Data,
					await this.GetAppUserByTicket(request.Ticket));
			// The saved comment is wrapped with AsSuccess directly, instead of going through
			// Determine or FromBLResult as the neighbouring methods do.
			return Response<AssetManagementCommentDTO>.AsSuccess(result);
		}

		/// <summary>
		/// Deletion is driven by the same filter type used for reading comments, so whatever that
		/// filter selects is what the business logic is asked to remove.
		/// </summary>
		public async Task<Response<bool>> DeleteAssetManagementCommentByFilter(Request<AssetManagementCommentFilter> request)
		{
			var result = await this.Session.GetBL<AssetManagementCommentWebServiceBL>().DeleteAssetManagementCommentByFilter(request.Data);
			return Response<bool>.FromBLResult(result);
		}

		public async Task<Response<AssetManagementFolderInformationResponseDTO>> GetAssetManagementFolderInformationByFilter(
			Request<AssetManagementFolderInformationFilter> request)
		{
			var result = await this.Session.GetBL<AssetManagementFolderInformationWebServiceBL>()
				.GetAssetManagementFolderInformationByFilter(request.Data);
			return Response<AssetManagementFolderInformationResponseDTO>.Determine(
				result, "Data fetched.");
		}

		/// <summary>
		/// A list of customer keys goes in and a Response of int comes back, built with
		/// FromBLResult rather than Determine.
		/// </summary>
		public async Task<Response<int>> GetFolderInformationDeviceI3DsByCustomer(Request<IList<int>> request)
		{
			var result = await this.Session.GetBL<AssetManagementFolderInformationWebServiceBL>()
				.GetFolderInformationDeviceI3DsByCustomer(request.Data);
			return Response<int>.FromBLResult(result);
		}

		/// <summary>
		/// Like the comment save, the ticket is awaited and resolved to an app user after
		/// request.Data is read, and both are passed to the list save together.
		/// </summary>
		public async Task<Response<AssetManagementFolderInformationDTO>> SaveAssetManagementFolderInformationList(Request<IList<AssetManagementFolderInformationDTO>> request)
		{
			var result = await Session.GetBL<AssetManagementFolderInformationWebServiceBL>().SaveAssetManagementFolderInformationList(request.Data, await this.GetAppUserByTicket(request.Ticket));
			return Response<AssetManagementFolderInformationDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Returns the non-generic Response, so callers get an outcome with no payload.
		/// </summary>
		public async Task<Response> DeleteAssetManagementFolderInformationByFilter(Request<AssetManagementFolderInformationFilter> request)
		{
			var result = await Session.GetBL<AssetManagementFolderInformationWebServiceBL>().DeleteAssetManagementFolderInformationByFilter(request.Data);
			// Response.FromResult is the non-generic counterpart used because the business-logic
			// call here yields no typed item to return.
			return Response.FromResult(result);
		}

		/// <summary>
		/// Calls GetFolderInformationShortListByFilter on the same folder-information business
		/// logic, using the same filter type as the full read and the delete.
		/// </summary>
		public async Task<Response<AssetManagementFolderInformationShortDTO>> AssetManagementGetFolderInformationShortListByFilter(Request<AssetManagementFolderInformationFilter> request)
		{
			var result = await Session.GetBL<AssetManagementFolderInformationWebServiceBL>().GetFolderInformationShortListByFilter(request.Data);
			return Response<AssetManagementFolderInformationShortDTO>.FromBLResult(result);
		}

		/// <summary>
		/// The permission filter is forwarded unchanged and the reply is wrapped through Determine
		/// with a fixed message.
		/// </summary>
		public async Task<Response<AssetManagementFolderPermissionResponseDTO>> GetAssetManagementFolderPermissionByFilter(
			Request<AssetManagementFolderPermissionFilter> request)
		{
			var result = await this.Session.GetBL<AssetManagementFolderPermissionWebServiceBL>()
				.GetAssetManagementFolderPermissionByFilter(request.Data);
			return Response<AssetManagementFolderPermissionResponseDTO>.Determine(result, "Data fetched.");
		}

		/// <summary>
		/// Takes no payload; every device check known to the business logic is requested.
		/// </summary>
		public async Task<Response<AssetManagementDeviceCheckDTO>> GetAllAssetManagementDeviceCheck(Request request)
		{
			var result = await this.Session.GetBL<AssetManagementDeviceCheckWebServiceBL>().GetAllAssetManagementDeviceCheck();
			return Response<AssetManagementDeviceCheckDTO>.Determine(result, "Could not get a DeviceCheck");
		}

		/// <summary>
		/// Loads every remote connection with no filter; the RDP, VNC and credential methods below
		/// are keyed by a connection id.
		/// </summary>
		public async Task<Response<RemoteConnectionDTO>> GetAllRemoteConnections(Request request)
		{
			var result = await this.Session.GetBL<RemoteConnectionWebServiceBL>().GetAllRemoteConnections();
			return Response<RemoteConnectionDTO>.Determine(result, "Could not get a data");
		}

		/// <summary>
		/// The customer key from request.Data selects the connection details passed back to the
		/// caller.
		/// </summary>
		public async Task<Response<RemoteConnectionDTO>> GetRemoteConnectionByCustomerId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteConnectionWebServiceBL>().GetRemoteConnectionByCustomerId(request.Data);
			return Response<RemoteConnectionDTO>.Determine(result, "Could not get a Remote Connection Detail for the Customer I3D");
		}

		/// <summary>
		/// Unlike the comment and folder saves, no app user is resolved from the ticket; only the
		/// DTO is handed to the business logic.
		/// </summary>
		public async Task<Response<RemoteConnectionDTO>> SaveRemoteConnection(Request<RemoteConnectionDTO> request)
		{
			var result = await this.Session.GetBL<RemoteConnectionWebServiceBL>().SaveRemoteConnection(request.Data);
			return Response<RemoteConnectionDTO>.FromBLResult(result);
		}

		/// <summary>
		/// The int payload is the connection id to delete, and the bool outcome is wrapped with
		/// FromBLResult.
		/// </summary>
		public async Task<Response<bool>> DeleteRemoteConnectionById(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteConnectionWebServiceBL>().DeleteRemoteConnectionById(request.Data);
			return Response<bool>.FromBLResult(result);
		}

		/// <summary>
		/// Credentials are looked up by connection id, so the id must belong to a connection the
		/// business logic knows.
		/// </summary>
		public async Task<Response<RemoteCredentialDTO>> GetRemoteCredentialByConnectionId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteCredentialWebServiceBL>().GetRemoteCredentialByConnectionId(request.Data);
			return Response<RemoteCredentialDTO>.Determine(result, "Could not get a Remote Credential Detail for the Connection I3D");
		}

		/// <summary>
		/// The credential DTO is forwarded as received, with no user or ticket information added.
		/// </summary>
		public async Task<Response<RemoteCredentialDTO>> SaveRemoteCredential(Request<RemoteCredentialDTO> request)
		{
			var result = await this.Session.GetBL<RemoteCredentialWebServiceBL>().SaveRemoteCredential(request.Data);
			return Response<RemoteCredentialDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Local drives are keyed by an RDP metadata id, not by a connection id as the other RDP
		/// methods are.
		/// </summary>
		public async Task<Response<RemoteRDPLocalDriveDTO>> GetRemoteRDPLocalDriveByRDPMetadataId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteRDPLocalDriveWebServiceBL>().GetRemoteRDPLocalDriveByRDPMetadataId(request.Data);
			return Response<RemoteRDPLocalDriveDTO>.Determine(result, "Could not get a Remote RDPLocalDrive Detail for the Connection I3D");
		}

		/// <summary>
		/// Saves one local-drive DTO and wraps the business-logic result with FromBLResult.
		/// </summary>
		public async Task<Response<RemoteRDPLocalDriveDTO>> SaveRemoteRDPLocalDrive(Request<RemoteRDPLocalDriveDTO> request)
		{
			var result = await this.Session.GetBL<RemoteRDPLocalDriveWebServiceBL>().SaveRemoteRDPLocalDrive(request.Data);
			return Response<RemoteRDPLocalDriveDTO>.FromBLResult(result);
		}


		/// <summary>
		/// Deletion uses the same RDP metadata id as the read above, so both operations address the
		/// same set of drives.
		/// </summary>
		public async Task<Response<bool>> DeleteRemoteRDPLocalDriveByRDPMetadataId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteRDPLocalDriveWebServiceBL>().DeleteRemoteRDPLocalDriveByRDPMetadataId(request.Data);
			return Response<bool>.FromBLResult(result);
		}

		/// <summary>
		/// RDP metadata is read by connection id, and its reply is wrapped through Determine with a
		/// fixed message.
		/// </summary>
		public async Task<Response<RemoteRDPMetadataDTO>> GetRemoteRDPMetadataByConnectionId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteRDPMetadataWebServiceBL>().GetRemoteRDPMetadataByConnectionId(request.Data);
			return Response<RemoteRDPMetadataDTO>.Determine(result, "Could not get a Remote RDPMetadata Detail for the Connection I3D");
		}

		/// <summary>
		/// The RDP metadata DTO is passed unchanged and its result goes through FromBLResult.
		/// </summary>
		public async Task<Response<RemoteRDPMetadataDTO>> SaveRemoteRDPMetadata(Request<RemoteRDPMetadataDTO> request)
		{
			var result = await this.Session.GetBL<RemoteRDPMetadataWebServiceBL>().SaveRemoteRDPMetadata(request.Data);
			return Response<RemoteRDPMetadataDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Removes RDP metadata by connection id and returns the bool outcome via FromBLResult.
		/// </summary>
		public async Task<Response<bool>> DeleteRemoteRDPMetadataByConnectionId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteRDPMetadataWebServiceBL>().DeleteRemoteRDPMetadataByConnectionId(request.Data);
			return Response<bool>.FromBLResult(result);
		}

		/// <summary>
		/// VNC metadata is read by connection id, mirroring the RDP metadata lookup.
		/// </summary>
		public async Task<Response<RemoteVNCMetadataDTO>> GetRemoteVNCMetadataByConnectionId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteVNCMetadataWebServiceBL>().GetRemoteVNCMetadataByConnectionId(request.Data);
			return Response<RemoteVNCMetadataDTO>.Determine(result, "Could not get a Remote VNCMetadata Detail for the Connection I3D");
		}

		/// <summary>
		/// The VNC metadata DTO is saved unchanged and its result is wrapped with FromBLResult.
		/// </summary>
		public async Task<Response<RemoteVNCMetadataDTO>> SaveRemoteVNCMetadata(Request<RemoteVNCMetadataDTO> request)
		{
			var result = await this.Session.GetBL<RemoteVNCMetadataWebServiceBL>().SaveRemoteVNCMetadata(request.Data);
			return Response<RemoteVNCMetadataDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Removes VNC metadata by connection id and returns the bool outcome via FromBLResult.
		/// </summary>
		public async Task<Response<bool>> DeleteRemoteVNCMetadataByConnectionId(Request<int> request)
		{
			var result = await this.Session.GetBL<RemoteVNCMetadataWebServiceBL>().DeleteRemoteVNCMetadataByConnectionId(request.Data);
			return Response<bool>.FromBLResult(result);
		}

		/// <summary>
		/// The antivirus filter is forwarded unchanged, and the response DTO from the business
		/// logic is wrapped through Determine with a fixed message.
		/// </summary>
		public async Task<Response<AssetManagementAntivirusInformationResponseDTO>> GetAssetManagementAntivirusInformationByFilter(
			Request<AssetManagementAntivirusInformationFilter> request)
		{
			var result = await this.Session.GetBL<AssetManagementAntivirusInformationWebServiceBL>()
				.GetAssetManagementAntivirusInformationByFilter(request.Data);
			return Response<AssetManagementAntivirusInformationResponseDTO>.Determine(
				result, "Could not get a AntivirusInformation for the I3D");
		}
	}
}
