/*
 * Provides Exchange server asset endpoints: list all, list by an integer key, save, and delete by
 * id. Each one resolves AssetManagementExServerWebServiceBL from Session for that call. The reads
 * feed an IList into Response.Determine, the save uses Response.FromBLResult, and the delete
 * returns a plain Response built by Response.FromResult.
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
		/// Unfiltered read: the BL call takes no arguments.
		/// </summary>
		public async Task<Response<AssetManagementExServerDTO>> GetAllAssetManagementExServeres(Request request)
		{
			return Response<AssetManagementExServerDTO>.Determine(((IList<AssetManagementExServerDTO>)await Session.GetBL<AssetManagementExServerWebServiceBL>().GetAllAssetManagementExServeres())!, "Could not get a Exchange Server");
		}

		/// <summary>
		/// The int in request.Data is passed to the BL unchanged; the cast throws if the result is
		/// not an IList.
		/// </summary>
		public async Task<Response<AssetManagementExServerDTO>> GetAllAssetManagementExServerByCustomer(Request<int> request)
		{
			return Response<AssetManagementExServerDTO>.Determine(((IList<AssetManagementExServerDTO>)await Session.GetBL<AssetManagementExServerWebServiceBL>().GetAllAssetManagementExServerByCustomer(request.Data))!, "Could not get a Exchange Server for the Customer I3D");
		}

		/// <summary>
		/// The DTO goes straight to the BL save.
		/// </summary>
		public async Task<Response<AssetManagementExServerDTO>> SaveAssetManagementExServer(Request<AssetManagementExServerDTO> request)
		{
			return Response<AssetManagementExServerDTO>.FromBLResult(await Session.GetBL<AssetManagementExServerWebServiceBL>().SaveAssetManagementExServer(request.Data));
		}

		/// <summary>
		/// Returns a non-generic Response, so callers get an outcome but no entity; the id in
		/// request.Data is not checked here.
		/// </summary>
		public async Task<Response> DeleteAssetManagementExServerById(Request<int> request)
		{
			return Response.FromResult(await Session.GetBL<AssetManagementExServerWebServiceBL>().DeleteAssetManagementExServerById(request.Data));
		}
	}
}
