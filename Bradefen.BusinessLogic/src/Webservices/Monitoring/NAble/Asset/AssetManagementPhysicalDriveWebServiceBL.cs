using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the PhysicalDrive inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementPhysicalDriveWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementPhysicalDrive, AssetManagementPhysicalDriveDTO>
    {
        public AssetManagementPhysicalDriveWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementPhysicalDriveDTO> GetAssetManagementPhysicalDriveById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementPhysicalDriveDTO>> GetAllAssetManagementPhysicalDriveList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the PhysicalDrive row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdatePhysicalDrive(AssetManagementPhysicalDriveDTO dto) => SaveDTOKey(dto);
    }
}
