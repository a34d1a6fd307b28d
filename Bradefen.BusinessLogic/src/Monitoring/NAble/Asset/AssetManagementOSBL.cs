using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the operating system of a device.
    /// </summary>
    public class AssetManagementOSBL : BaseBL
    {
        public AssetManagementOSBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every operating system row of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementOSFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementOS>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
