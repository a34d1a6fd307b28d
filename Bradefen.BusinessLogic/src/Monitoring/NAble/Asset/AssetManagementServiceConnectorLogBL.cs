using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the service connector log of a device.
    /// </summary>
    public class AssetManagementServiceConnectorLogBL : BaseBL
    {
        public AssetManagementServiceConnectorLogBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every log entry of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementServiceConnectorLogByDeviceId(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementServiceConnectorLog>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
