using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the history of the logical drives of a device.
    /// </summary>
    public class AssetManagementLogicalDeviceHistoryBL : BaseBL
    {
        public AssetManagementLogicalDeviceHistoryBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every logical drive history entry of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementLogicalDeviceHistoryFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementLogicalDeviceHistory>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
