using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the RAID controllers of a device.
    /// </summary>
    public class AssetManagementRAIDControllerBL : BaseBL
    {
        public AssetManagementRAIDControllerBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every RAID controller of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementRAIDControllersFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementRAIDController>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
