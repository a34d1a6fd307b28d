/*
 * Gives remote clients read-only access to inventoried DNS server settings through the generic
 * base class: every setting, or only those whose DNSServerI3D matches. Settings have no save or
 * delete here; they are removed with their server by the DNS server service's delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the inventoried settings of DNS servers for remote clients.
    /// </summary>
    public class AssetManagementDNSServerSettingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDNSServerSetting, AssetManagementDNSServerSettingDTO>
    {
        public AssetManagementDNSServerSettingWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettings() => GetDTOList();

        public Task<List<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettingByDNSServer(int dnsServerI3D) => GetDTOList(f => f.DNSServerI3D == dnsServerI3D);
    }
}
