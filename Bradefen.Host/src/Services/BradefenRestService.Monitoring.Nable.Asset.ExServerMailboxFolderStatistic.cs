/*
 * Handles Exchange mailbox folder statistics: list all, list by an integer key, and save. Each
 * method resolves AssetManagementExMailboxFolderStatisticWebServiceBL from Session for its single
 * awaited call. Read results are cast to IList and passed with a message to Response.Determine,
 * and the save result is turned into a Response by FromBLResult.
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
		/// Unfiltered read; the BL method takes no parameters, so the request contents make no
		/// difference.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatistices(Request request)
		{
			return Response<AssetManagementExMailboxFolderStatisticDTO>.Determine(((IList<AssetManagementExMailboxFolderStatisticDTO>)await Session.GetBL<AssetManagementExMailboxFolderStatisticWebServiceBL>().GetAllAssetManagementExMailboxFolderStatistices())!, "Could not get a Exchange Server MailboxFolderStatistic");
		}

		/// <summary>
		/// request.Data is the only input, passed through unchanged; if the BL returns something
		/// that is not an IList, the explicit cast throws InvalidCastException.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatisticByExMailbox(Request<int> request)
		{
			return Response<AssetManagementExMailboxFolderStatisticDTO>.Determine(((IList<AssetManagementExMailboxFolderStatisticDTO>)await Session.GetBL<AssetManagementExMailboxFolderStatisticWebServiceBL>().GetAllAssetManagementExMailboxFolderStatisticByExMailbox(request.Data))!, "Could not get a Exchange Server MailboxFolderStatistic for the ExMailbox I3D");
		}

		/// <summary>
		/// The DTO reaches the BL save as received, and FromBLResult maps the outcome.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxFolderStatisticDTO>> SaveAssetManagementExMailboxFolderStatistic(Request<AssetManagementExMailboxFolderStatisticDTO> request)
		{
			return Response<AssetManagementExMailboxFolderStatisticDTO>.FromBLResult(await Session.GetBL<AssetManagementExMailboxFolderStatisticWebServiceBL>().SaveAssetManagementExMailboxFolderStatistic(request.Data));
		}
	}
}
