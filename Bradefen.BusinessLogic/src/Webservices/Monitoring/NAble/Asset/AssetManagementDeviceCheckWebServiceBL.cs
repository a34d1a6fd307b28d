using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads which check configurations are assigned to which devices for remote clients.
    /// </summary>
    public class AssetManagementDeviceCheckWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDeviceCheck, AssetManagementDeviceCheckDTO>
    {
        public AssetManagementDeviceCheckWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDeviceCheckDTO>> GetAllAssetManagementDeviceCheck() => GetDTOList();
    }
}
