using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the network adapters of a device.
    /// </summary>
    public class AssetManagementNetworkAdapterBL : BaseBL
    {
        public AssetManagementNetworkAdapterBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every network adapter of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementNetworkAdaptersFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementNetworkAdapter>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
