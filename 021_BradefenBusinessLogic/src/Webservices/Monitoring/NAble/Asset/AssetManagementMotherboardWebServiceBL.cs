using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Motherboard inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMotherboardWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMotherboard, AssetManagementMotherboardDTO>
    {
        public AssetManagementMotherboardWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementMotherboardDTO> GetAssetManagementMotherboardById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementMotherboardDTO>> GetAllAssetManagementMotherboardList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the Motherboard row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateMotherboard(AssetManagementMotherboardDTO dto) => SaveDTOKey(dto);
    }
}
