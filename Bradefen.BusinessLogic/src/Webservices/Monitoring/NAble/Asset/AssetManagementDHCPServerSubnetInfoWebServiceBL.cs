/*
 * Serves DHCP server subnets to remote clients through the generic base class: all subnets, those
 * of one server configuration, and saving one subnet with the base class's Result. Subnets are
 * removed by the configuration delete, which clears their IP ranges first.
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
    /// Reads and saves the inventoried subnets of DHCP servers for remote clients.
    /// </summary>
    public class AssetManagementDHCPServerSubnetInfoWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDHCPServerSubnetInfo, AssetManagementDHCPServerSubnetInfoDTO>
    {
        public AssetManagementDHCPServerSubnetInfoWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfos() => GetDTOList();

        /// <summary>
        /// Keyed by ServerConfigurationI3D, the same key the configuration delete uses to find
        /// subnets.
        /// </summary>
        public Task<List<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfoByServerConfiguration(int serverConfigurationI3D) => GetDTOList(f => f.ServerConfigurationI3D == serverConfigurationI3D);

        public Task<Result<AssetManagementDHCPServerSubnetInfoDTO>> SaveAssetManagementDHCPServerSubnetInfo(AssetManagementDHCPServerSubnetInfoDTO dto) => SaveDTOResult(dto);
    }
}
