using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the mainboard of a device.
    /// </summary>
    public class AssetManagementMotherboardBL : BaseBL
    {
        public AssetManagementMotherboardBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every mainboard row of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementMotherboardFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementMotherboard>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
