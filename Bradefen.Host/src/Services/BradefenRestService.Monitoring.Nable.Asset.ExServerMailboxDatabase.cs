/*
 * Serves Exchange mailbox database records through the shared service: an unfiltered list, a list
 * for one integer key, and a save. Each method resolves
 * AssetManagementExMailboxDatabaseWebServiceBL from Session, awaits one call and wraps the answer.
 * Reads use Response.Determine, and the save uses Response.FromBLResult.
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
		/// The BL call has no arguments, so every request to this endpoint asks for the same full
		/// set.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabasees(Request request)
		{
			return Response<AssetManagementExMailboxDatabaseDTO>.Determine(((IList<AssetManagementExMailboxDatabaseDTO>)await Session.GetBL<AssetManagementExMailboxDatabaseWebServiceBL>().GetAllAssetManagementExMailboxDatabasees())!, "Could not get a Exchange Server MailboxDatabase");
		}

		/// <summary>
		/// The int in request.Data goes to the BL as is; a null result passes the cast and reaches
		/// Determine as null.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabaseByExServer(Request<int> request)
		{
			return Response<AssetManagementExMailboxDatabaseDTO>.Determine(((IList<AssetManagementExMailboxDatabaseDTO>)await Session.GetBL<AssetManagementExMailboxDatabaseWebServiceBL>().GetAllAssetManagementExMailboxDatabaseByExServer(request.Data))!, "Could not get a Exchange Server MailboxDatabase for the ExServer I3D");
		}

		/// <summary>
		/// The DTO is saved through the BL without checks here.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxDatabaseDTO>> SaveAssetManagementExMailboxDatabase(Request<AssetManagementExMailboxDatabaseDTO> request)
		{
			return Response<AssetManagementExMailboxDatabaseDTO>.FromBLResult(await Session.GetBL<AssetManagementExMailboxDatabaseWebServiceBL>().SaveAssetManagementExMailboxDatabase(request.Data));
		}
	}
}
