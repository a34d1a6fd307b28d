using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the computer system records of a device.
    /// </summary>
    public class AssetManagementComputerSystemBL : BaseBL
    {
        public AssetManagementComputerSystemBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every computer system record of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementComputerSystemsFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementComputerSystem>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
