/*
 * Adds two DHCP server subnet IP range endpoints to the partial BradefenRestService, each
 * resolving AssetManagementDHCPServerSubnetIPRangeWebServiceBL from Session and turning its
 * awaited result into a Response.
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
		/// The awaited BL result is cast to IList, which throws InvalidCastException if the object
		/// is not a list; a null result passes the cast, and the ! only silences the compiler.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRangeByServerSubnetInfo(Request<int> request)
		{
			return Response<AssetManagementDHCPServerSubnetIPRangeDTO>.Determine(((IList<AssetManagementDHCPServerSubnetIPRangeDTO>)await Session.GetBL<AssetManagementDHCPServerSubnetIPRangeWebServiceBL>().GetAllAssetManagementDHCPServerSubnetIPRangeByServerSubnetInfo(request.Data))!, "Could not get a DHCPServerSubnetIPRange for the ServerConfiguration I3D");
		}

		/// <summary>
		/// request.Data goes to the BL save unchanged, and FromBLResult maps its outcome.
		/// </summary>
		public async Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> SaveAssetManagementDHCPServerSubnetIPRange(Request<AssetManagementDHCPServerSubnetIPRangeDTO> request)
		{
			return Response<AssetManagementDHCPServerSubnetIPRangeDTO>.FromBLResult(await Session.GetBL<AssetManagementDHCPServerSubnetIPRangeWebServiceBL>().SaveAssetManagementDHCPServerSubnetIPRange(request.Data));
		}
	}
}
