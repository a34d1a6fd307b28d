using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the media access devices (optical and removable drives) of a device.
    /// </summary>
    public class AssetManagementMediaAccessDeviceBL : BaseBL
    {
        public AssetManagementMediaAccessDeviceBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every media access device of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementMediaAccessDevicesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementMediaAccessDevice>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
