using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the vendor warranty checks of a device.
    /// </summary>
    public class AssetManagementVendorWarrantyCheckBL : BaseBL
    {
        public AssetManagementVendorWarrantyCheckBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every warranty check of the device (the rows whose DeviceI3D is the device's key).
        /// </summary>
        public async Task DeleteAssetManagementVendorWarrantyCheckByDeviceId(int deviceI3D)
        {
            await Session.GetGenericDAO<AssetManagementVendorWarrantyCheck>().Delete(f => f.DeviceI3D == deviceI3D);
        }
    }
}
