/*
 * Read-only: one row is fetched by key through GetDTOById and all rows through GetDTOList, both
 * mapping entities to DTOs in the base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the MediaAccessDevice inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMediaAccessDeviceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMediaAccessDevice, AssetManagementMediaAccessDeviceDTO>
    {
        public AssetManagementMediaAccessDeviceWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// A key no row has gives the DTO type's default rather than an error result, so callers
        /// must check for it.
        /// </summary>
        public Task<AssetManagementMediaAccessDeviceDTO> GetAssetManagementMediaAccessDeviceById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDeviceList() => GetDTOList();
    }
}
