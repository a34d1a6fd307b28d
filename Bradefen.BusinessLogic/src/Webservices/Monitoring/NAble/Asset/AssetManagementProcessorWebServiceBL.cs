using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Processor inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementProcessorWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementProcessor, AssetManagementProcessorDTO>
    {
        public AssetManagementProcessorWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementProcessorDTO> GetAssetManagementProcessorById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementProcessorDTO>> GetAllAssetManagementProcessorList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the Processor row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateProcessor(AssetManagementProcessorDTO dto) => SaveDTOKey(dto);
    }
}
