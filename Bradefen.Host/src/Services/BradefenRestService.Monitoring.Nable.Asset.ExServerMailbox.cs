/*
 * Exposes Exchange mailbox records: list all, list by an integer key, and save. Each call gets
 * AssetManagementExMailboxWebServiceBL from Session and awaits one method on it. Reads pass an
 * IList and a message to Response.Determine, and the save is mapped through Response.FromBLResult.
 */
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
	public partial class BradefenRestService
	{
		/// <summary>
		/// Requests every mailbox; the BL call takes no input.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxes(Request request)
		{
			return Response<AssetManagementExMailboxDTO>.Determine(((IList<AssetManagementExMailboxDTO>)await Session.GetBL<AssetManagementExMailboxWebServiceBL>().GetAllAssetManagementExMailboxes())!, "Could not get a Exchange Server Mailbox");
		}

		/// <summary>
		/// request.Data is forwarded as the filter key; the cast fails at run time if the BL does
		/// not return an IList.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxByExMailboxDB(Request<int> request)
		{
			return Response<AssetManagementExMailboxDTO>.Determine(((IList<AssetManagementExMailboxDTO>)await Session.GetBL<AssetManagementExMailboxWebServiceBL>().GetAllAssetManagementExMailboxByExMailboxDB(request.Data))!, "Could not get a Exchange Server Mailbox for the ExMailbox I3D");
		}

		/// <summary>
		/// The mailbox DTO goes to the BL save unchanged.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDTO>> SaveAssetManagementExMailbox(Request<AssetManagementExMailboxDTO> request)
		{
			return Response<AssetManagementExMailboxDTO>.FromBLResult(await Session.GetBL<AssetManagementExMailboxWebServiceBL>().SaveAssetManagementExMailbox(request.Data));
		}
	}
}
