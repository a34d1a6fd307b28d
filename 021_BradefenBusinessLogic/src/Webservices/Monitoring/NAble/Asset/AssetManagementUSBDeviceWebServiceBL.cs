using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the USBDevice inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementUSBDeviceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementUSBDevice, AssetManagementUSBDeviceDTO>
    {
        public AssetManagementUSBDeviceWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementUSBDeviceDTO> GetAssetManagementUSBDeviceById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementUSBDeviceDTO>> GetAllAssetManagementUSBDeviceList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the USBDevice row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateUSBDevice(AssetManagementUSBDeviceDTO dto) => SaveDTOKey(dto);
    }
}
