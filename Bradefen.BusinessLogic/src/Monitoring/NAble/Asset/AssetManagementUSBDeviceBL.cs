using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the USB devices attached to a device.
    /// </summary>
    public class AssetManagementUSBDeviceBL : BaseBL
    {
        public AssetManagementUSBDeviceBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every USB device of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementUSBDevicesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementUSBDevice>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
