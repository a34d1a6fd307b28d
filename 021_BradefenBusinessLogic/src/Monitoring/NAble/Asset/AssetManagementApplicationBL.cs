using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the applications installed on a device.
    /// </summary>
    public class AssetManagementApplicationBL : BaseBL
    {
        public AssetManagementApplicationBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every application of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementApplicationsFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementApplication>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
