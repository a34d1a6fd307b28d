using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the monitors (displays) of the devices.
    /// </summary>
    public class AssetManagementMonitorBL : BaseBL
    {
        public AssetManagementMonitorBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes the monitors with the key, of the device and of the customer's devices, each when
        /// above 0; with all three 0 nothing is deleted.
        /// </summary>
        public async Task<Result> DeleteAssetManagementMonitorByFilter(int i3D, int deviceI3D, int customerI3D)
        {
            if (i3D <= 0 && deviceI3D <= 0 && customerI3D <= 0)
            {
                return Result.AsError("The filter names no monitor, device or customer.");
            }

            List<int> customerDevices = customerI3D > 0
                ? await Session.GetGenericDAO<AssetManagementDevice>().Query().Where(d => d.CustomerI3D == customerI3D).Select(d => d.I3D).ToListAsync()
                : new List<int>();
            await Session.GetGenericDAO<AssetManagementMonitor>().Delete(f => (i3D <= 0 || f.I3D == i3D)
                && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D) && (customerI3D <= 0 || customerDevices.Contains(f.DeviceI3D)));
            return Result.AsSuccess();
        }
    }
}
