/*
 * Gives remote clients read-only access to inventoried DNS zones through the generic base class:
 * all zones, or those whose DNSServerI3D equals the given key. Zones are deleted together with
 * their server by the DNS server service.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the inventoried zones of DNS servers for remote clients.
    /// </summary>
    public class AssetManagementDNSZoneWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDNSZone, AssetManagementDNSZoneDTO>
    {
        public AssetManagementDNSZoneWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZones() => GetDTOList();

        public Task<List<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZoneByDNSServer(int dnsServerI3D) => GetDTOList(f => f.DNSServerI3D == dnsServerI3D);
    }
}
