/*
 * Serves DHCP server subnet options through the same three-step pattern as the other asset
 * endpoints. A method gets AssetManagementDHCPServerSubnetOptionWebServiceBL from Session, awaits
 * one call on it and wraps the answer. Reads pass the result plus a fixed message to
 * Response.Determine, and the save goes through Response.FromBLResult.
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
		/// Fetches every subnet option without a filter.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptions(Request request)
		{
			return Response<AssetManagementDHCPServerSubnetOptionDTO>.Determine(((IList<AssetManagementDHCPServerSubnetOptionDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetOptionWebServiceBL>().GetAllAssetManagementDHCPServerSubnetOptions())!, "Could not get a DHCPServerSubnetOption");
		}

		/// <summary>
		/// The cast applies to the awaited value, so a BL result that is not an IList fails at run
		/// time here, not at compile time.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptionByServerSubnetInfo(Request<int> request)
		{
			return Response<AssetManagementDHCPServerSubnetOptionDTO>.Determine(((IList<AssetManagementDHCPServerSubnetOptionDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetOptionWebServiceBL>().GetAllAssetManagementDHCPServerSubnetOptionByServerSubnetInfo(request.Data))!, "Could not get a DHCPServerSubnetOption for the ServerConfiguration I3D");
		}

		/// <summary>
		/// The incoming DTO goes to the BL save with no validation in this layer.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> SaveAssetManagementDHCPServerSubnetOption(Request<AssetManagementDHCPServerSubnetOptionDTO> request)
		{
			return Response<AssetManagementDHCPServerSubnetOptionDTO>.FromBLResult(await Session.GetBL<AssetManagementDHCPServerSubnetOptionWebServiceBL>().SaveAssetManagementDHCPServerSubnetOption(request.Data));
		}
	}
}
