using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the RAIDController inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementRAIDControllerWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementRAIDController, AssetManagementRAIDControllerDTO>
    {
        public AssetManagementRAIDControllerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementRAIDControllerDTO> GetAssetManagementRAIDControllerById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementRAIDControllerDTO>> GetAllAssetManagementRAIDControllerList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the RAIDController row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateRAIDController(AssetManagementRAIDControllerDTO dto) => SaveDTOKey(dto);
    }
}
