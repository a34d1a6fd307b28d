using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the ports of a device.
    /// </summary>
    public class AssetManagementPortBL : BaseBL
    {
        public AssetManagementPortBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every port of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementPortsFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementPort>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
