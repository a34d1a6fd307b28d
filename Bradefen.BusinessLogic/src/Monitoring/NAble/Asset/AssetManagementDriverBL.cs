using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the drivers installed on a device.
    /// </summary>
    public class AssetManagementDriverBL : BaseBL
    {
        public AssetManagementDriverBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every driver of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementDriverFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementDriver>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
