using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the patches installed on a device.
    /// </summary>
    public class AssetManagementPatchBL : BaseBL
    {
        public AssetManagementPatchBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every patch of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementPatchesFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementPatch>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
