/*
 * Handles DHCP server subnet reservation host info for the REST service: listing all entries,
 * listing those for one integer key, and saving one entry. Each method resolves
 * AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL from Session, awaits a single
 * call and wraps the result. The reads go through Response.Determine with a fixed message, and the
 * save goes through Response.FromBLResult.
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
		/// The BL method takes no parameters, so the request only selects this endpoint and
		/// supplies no filter.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfos(Request request)
		{
			return Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>.Determine(((IList<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetReservationsHostInfos())!, "Could not get a DHCPServerSubnetReservationsHostInfo");
		}

		/// <summary>
		/// request.Data is the only input and is forwarded unchanged; a null list from the BL
		/// reaches Determine as null, because the ! performs no check at run time.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfoByServerSubnetInfo(Request<int> request)
		{
			return Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>.Determine(((IList<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetReservationsHostInfoByServerSubnetInfo(request.Data))!, "Could not get a DHCPServerSubnetReservationsHostInfo for the ServerConfiguration I3D");
		}

		/// <summary>
		/// The DTO is handed straight to the BL save, and its result type is mapped by
		/// FromBLResult.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> SaveAssetManagementDHCPServerSubnetReservationsHostInfo(Request<AssetManagementDHCPServerSubnetReservationsHostInfoDTO> request)
		{
			return Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>.FromBLResult(await Session.GetBL<AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL>().SaveAssetManagementDHCPServerSubnetReservationsHostInfo(request.Data));
		}
	}
}
