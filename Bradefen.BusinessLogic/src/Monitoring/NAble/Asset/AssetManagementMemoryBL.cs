using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the memory modules of a device.
    /// </summary>
    public class AssetManagementMemoryBL : BaseBL
    {
        public AssetManagementMemoryBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every memory module of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementMemoriesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementMemory>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
