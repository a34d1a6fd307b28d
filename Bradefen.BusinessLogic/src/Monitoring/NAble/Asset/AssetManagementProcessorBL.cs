using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the processors of a device.
    /// </summary>
    public class AssetManagementProcessorBL : BaseBL
    {
        public AssetManagementProcessorBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every processor of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAsseManagementProcessorFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementProcessor>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
