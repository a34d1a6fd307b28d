using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the printers of a device.
    /// </summary>
    public class AssetManagementPrinterBL : BaseBL
    {
        public AssetManagementPrinterBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every printer of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementPrintersFromDevice(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementPrinter>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
