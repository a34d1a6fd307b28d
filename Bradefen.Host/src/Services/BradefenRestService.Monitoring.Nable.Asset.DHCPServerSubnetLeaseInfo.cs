/*
 * Exposes DHCP server subnet lease info through three calls: list all, list by an integer key, and
 * save. Each call gets AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL from Session and
 * awaits it. The two reads convert their result with Response.Determine, and the save uses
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
		/// The BL call takes no arguments, so the returned set does not depend on anything in the
		/// request.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfos(Request request)
		{
			return Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>.Determine(((IList<AssetManagementDHCPServerSubnetLeaseInfoDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetLeaseInfos())!, "Could not get a DHCPServerSubnetLeaseInfo");
		}

		/// <summary>
		/// The int in request.Data reaches the BL as is; no zero or range check happens here, so
		/// the BL decides what an unknown key returns.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfoByServerSubnetInfo(Request<int> request)
		{
			return Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>.Determine(((IList<AssetManagementDHCPServerSubnetLeaseInfoDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL>().GetAllAssetManagementDHCPServerSubnetLeaseInfoByServerSubnetInfo(request.Data))!, "Could not get a DHCPServerSubnetLeaseInfo for the ServerConfiguration I3D");
		}

		/// <summary>
		/// Unlike the reads, the save result is mapped by FromBLResult rather than Determine, and
		/// the DTO is not checked before the BL gets it.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> SaveAssetManagementDHCPServerSubnetLeaseInfo(Request<AssetManagementDHCPServerSubnetLeaseInfoDTO> request)
		{
			return Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>.FromBLResult(await Session.GetBL<AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL>().SaveAssetManagementDHCPServerSubnetLeaseInfo(request.Data));
		}
	}
}
