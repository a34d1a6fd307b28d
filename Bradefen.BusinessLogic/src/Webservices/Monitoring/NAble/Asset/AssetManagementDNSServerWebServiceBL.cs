/*
 * Serves inventoried DNS servers to remote clients through the generic base class: listing all,
 * listing those of one customer, and saving. Deleting a server first removes the settings, zones
 * and statistics that refer to it by DNSServerI3D, then the server row, one awaited step after
 * another.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the inventoried DNS servers for remote clients.
    /// </summary>
    public class AssetManagementDNSServerWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDNSServer, AssetManagementDNSServerDTO>
    {
        public AssetManagementDNSServerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServers() => GetDTOList();

        public Task<List<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServerByCustomer(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);

        public Task<Result<AssetManagementDNSServerDTO>> SaveAssetManagementDNSServer(AssetManagementDNSServerDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Deletes the DNS server with its settings, zones and statistics.
        /// </summary>
        public async Task<Result> DeleteAssetManagementDNSServerById(int i3D)
        {
            // The three child deletes run before the server's own delete, and their results are
            // discarded.
            await Session.GetGenericDAO<AssetManagementDNSServerSetting>().Delete(f => f.DNSServerI3D == i3D);
            await Session.GetGenericDAO<AssetManagementDNSZone>().Delete(f => f.DNSServerI3D == i3D);
            await Session.GetGenericDAO<AssetManagementDNSStatistic>().Delete(f => f.DNSServerI3D == i3D);
            // Only this delete's Result reaches the caller.
            return await Delete(f => f.I3D == i3D);
        }
    }
}
