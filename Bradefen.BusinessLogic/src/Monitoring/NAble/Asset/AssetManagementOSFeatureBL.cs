using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the operating system features of a device.
    /// </summary>
    public class AssetManagementOSFeatureBL : BaseBL
    {
        public AssetManagementOSFeatureBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every feature of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementOSFeaturesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementOSFeature>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
