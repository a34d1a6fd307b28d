using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the logical drives of a device.
    /// </summary>
    public class AssetManagementLogicalDeviceBL : BaseBL
    {
        public AssetManagementLogicalDeviceBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every logical drive of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementLogicalDevicesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementLogicalDevice>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
