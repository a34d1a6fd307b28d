/*
 * Exposes the IP ranges of DHCP server subnets to remote clients through the generic base class:
 * all ranges, the ranges of one subnet, and saving one range with the base class's Result.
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
    /// Reads and saves the inventoried IP ranges of DHCP server subnets for remote clients.
    /// </summary>
    public class AssetManagementDHCPServerSubnetIPRangeWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDHCPServerSubnetIPRange, AssetManagementDHCPServerSubnetIPRangeDTO>
    {
        public AssetManagementDHCPServerSubnetIPRangeWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRanges() => GetDTOList();

        /// <summary>
        /// Filters by the owning subnet's key, the same key the DHCP configuration delete collects
        /// to remove the ranges of its subnets.
        /// </summary>
        public Task<List<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRangeByServerSubnetInfo(int serverSubnetInfoI3D) =>
            GetDTOList(f => f.ServerSubnetInfoI3D == serverSubnetInfoI3D);

        public Task<Result<AssetManagementDHCPServerSubnetIPRangeDTO>> SaveAssetManagementDHCPServerSubnetIPRange(AssetManagementDHCPServerSubnetIPRangeDTO item) =>
            SaveDTOResult(item);
    }
}
