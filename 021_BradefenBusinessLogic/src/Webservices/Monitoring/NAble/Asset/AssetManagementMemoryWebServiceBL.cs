using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Memory inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMemoryWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMemory, AssetManagementMemoryDTO>
    {
        public AssetManagementMemoryWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementMemoryDTO> GetAssetManagementMemoryById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementMemoryDTO>> GetAllAssetManagementMemoryList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the Memory row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateMemory(AssetManagementMemoryDTO dto) => SaveDTOKey(dto);
    }
}
