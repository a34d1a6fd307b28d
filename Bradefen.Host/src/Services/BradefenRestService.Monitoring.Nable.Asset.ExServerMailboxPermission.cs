/*
 * Adds one read-only endpoint listing every Exchange mailbox permission, resolved from Session
 * through AssetManagementExMailboxPermissionWebServiceBL.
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
		/// The IList result and a fixed message go to Response.Determine; this endpoint offers no
		/// filter and no save.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxPermissionDTO>> GetAllAssetManagementExMailboxPermissiones(Request request)
		{
			return Response<AssetManagementExMailboxPermissionDTO>.Determine(((IList<AssetManagementExMailboxPermissionDTO>)await Session.GetBL<AssetManagementExMailboxPermissionWebServiceBL>().GetAllAssetManagementExMailboxPermissiones())!, "Could not get a Exchange Server MailboxPermission");
		}
	}
}
