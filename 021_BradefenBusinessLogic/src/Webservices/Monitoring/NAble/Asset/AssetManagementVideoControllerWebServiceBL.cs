using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the VideoController inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementVideoControllerWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVideoController, AssetManagementVideoControllerDTO>
    {
        public AssetManagementVideoControllerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementVideoControllerDTO> GetAssetManagementVideoControllerById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementVideoControllerDTO>> GetAllAssetManagementVideoControllerList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the VideoController row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateVideoController(AssetManagementVideoControllerDTO dto) => SaveDTOKey(dto);
    }
}
