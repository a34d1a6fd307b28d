using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the video controllers of a device.
    /// </summary>
    public class AssetManagementVideoControllerBL : BaseBL
    {
        public AssetManagementVideoControllerBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every video controller of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementVideoControllersFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementVideoController>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
