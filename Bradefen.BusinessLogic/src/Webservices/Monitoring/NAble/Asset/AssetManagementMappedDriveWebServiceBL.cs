using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the MappedDrive inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMappedDriveWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMappedDrive, AssetManagementMappedDriveDTO>
    {
        public AssetManagementMappedDriveWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementMappedDriveDTO> GetAssetManagementMappedDriveById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDriveList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the MappedDrive row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateMappedDrive(AssetManagementMappedDriveDTO dto) => SaveDTOKey(dto);
    }
}
