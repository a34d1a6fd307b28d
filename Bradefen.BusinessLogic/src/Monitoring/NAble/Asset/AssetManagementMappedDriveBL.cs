using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the mapped network drives of a device.
    /// </summary>
    public class AssetManagementMappedDriveBL : BaseBL
    {
        public AssetManagementMappedDriveBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every mapped drive of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementMappedDrivesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementMappedDrive>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
