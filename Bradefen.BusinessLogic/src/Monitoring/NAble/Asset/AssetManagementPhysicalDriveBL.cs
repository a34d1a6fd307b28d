using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the physical drives of a device.
    /// </summary>
    public class AssetManagementPhysicalDriveBL : BaseBL
    {
        public AssetManagementPhysicalDriveBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every physical drive of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementPhysicalDrivesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementPhysicalDrive>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
