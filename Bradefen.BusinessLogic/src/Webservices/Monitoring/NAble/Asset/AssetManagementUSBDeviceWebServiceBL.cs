using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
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

        /// <summary>
        /// Deletes the USB devices with the filter's I3Ds and devices (each when given); a filter that
        /// names neither deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementUSBDevicesByFilter(AssetManagementUSBDeviceFilter filter)
        {
            var i3Ds = filter?.I3Ds ?? new List<int>();
            var deviceI3Ds = filter?.DeviceI3Ds ?? new List<int>();
            if (i3Ds.Count == 0 && deviceI3Ds.Count == 0)
            {
                return Result.AsError("The filter names no USB device and no device.");
            }

            return await Delete(x => (i3Ds.Count == 0 || i3Ds.Contains(x.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(x.DeviceI3D)));
        }
    }
}
