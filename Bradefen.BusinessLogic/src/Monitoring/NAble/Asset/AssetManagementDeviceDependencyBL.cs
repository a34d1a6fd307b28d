using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the dependencies of a device.
    /// </summary>
    public class AssetManagementDeviceDependencyBL : BaseBL
    {
        public AssetManagementDeviceDependencyBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every dependency of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementDeviceDependencyFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementDeviceDependency>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
