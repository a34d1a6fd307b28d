/*
 * Gives remote clients read-only access to inventoried DNS statistics through the generic base
 * class, either all of them or those of one DNS server by DNSServerI3D. The DNS server service's
 * delete removes a server's statistics before the server itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the inventoried statistics of DNS servers for remote clients.
    /// </summary>
    public class AssetManagementDNSStatisticWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDNSStatistic, AssetManagementDNSStatisticDTO>
    {
        public AssetManagementDNSStatisticWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatistics() => GetDTOList();

        public Task<List<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatisticByDNSServer(int dnsServerI3D) => GetDTOList(f => f.DNSServerI3D == dnsServerI3D);
    }
}
