using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the SO customer records of a device.
    /// </summary>
    public class AssetManagementSoCustomerBL : BaseBL
    {
        public AssetManagementSoCustomerBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every record of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementSoCustomerFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementSoCustomer>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
