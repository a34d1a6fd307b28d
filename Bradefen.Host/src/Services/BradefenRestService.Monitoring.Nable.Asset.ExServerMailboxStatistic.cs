/*
 * Exposes Exchange mailbox statistics: list all, list by an integer key, and save. Each method
 * resolves AssetManagementExMailboxStatisticWebServiceBL from Session and awaits one call on it.
 * Reads wrap an IList with Response.Determine, and the save wraps the BL outcome with
 * Response.FromBLResult.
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
		/// The BL call takes no arguments, so the full set comes back whatever the request holds.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatistices(Request request)
		{
			return Response<AssetManagementExMailboxStatisticDTO>.Determine(((IList<AssetManagementExMailboxStatisticDTO>)await Session.GetBL<AssetManagementExMailboxStatisticWebServiceBL>().GetAllAssetManagementExMailboxStatistices())!, "Could not get a Exchange Server MailboxStatistic");
		}

		/// <summary>
		/// request.Data goes to the BL unchanged, with no zero check here; the ! leaves a null list
		/// unchecked.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatisticByExMailbox(Request<int> request)
		{
			return Response<AssetManagementExMailboxStatisticDTO>.Determine(((IList<AssetManagementExMailboxStatisticDTO>)await Session.GetBL<AssetManagementExMailboxStatisticWebServiceBL>().GetAllAssetManagementExMailboxStatisticByExMailbox(request.Data))!, "Could not get a Exchange Server MailboxStatistic for the ExMailbox I3D");
		}

		/// <summary>
		/// The statistic DTO is passed straight to the BL save.
		/// </summary>
		public async Task<Response<AssetManagementExMailboxStatisticDTO>> SaveAssetManagementExMailboxStatistic(Request<AssetManagementExMailboxStatisticDTO> request)
		{
			return Response<AssetManagementExMailboxStatisticDTO>.FromBLResult(await Session.GetBL<AssetManagementExMailboxStatisticWebServiceBL>().SaveAssetManagementExMailboxStatistic(request.Data));
		}
	}
}
