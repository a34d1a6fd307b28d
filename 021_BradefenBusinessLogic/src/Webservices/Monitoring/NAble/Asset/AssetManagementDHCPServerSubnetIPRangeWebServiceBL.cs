using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the inventoried IP ranges of DHCP server subnets for remote clients.
    /// </summary>
    public class AssetManagementDHCPServerSubnetIPRangeWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDHCPServerSubnetIPRange, AssetManagementDHCPServerSubnetIPRangeDTO>
    {
        public AssetManagementDHCPServerSubnetIPRangeWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRanges() => GetDTOList();
    }
}
