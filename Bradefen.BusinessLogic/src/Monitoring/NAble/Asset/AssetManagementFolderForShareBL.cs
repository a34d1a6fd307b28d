using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the shared folders of a device.
    /// </summary>
    public class AssetManagementFolderForShareBL : BaseBL
    {
        public AssetManagementFolderForShareBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every shared folder of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementFoldersForShareFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementFolderForShare>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
