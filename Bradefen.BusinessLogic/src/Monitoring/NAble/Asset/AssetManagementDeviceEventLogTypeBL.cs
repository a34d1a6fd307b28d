using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the event log types collected per device.
    /// </summary>
    public class AssetManagementDeviceEventLogTypeBL : BaseBL
    {
        public AssetManagementDeviceEventLogTypeBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes the entries matching every value the filter sets (keys, device, type); a filter
        /// that names no key and no device deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementDeviceEventLogTypeByFilter(AssetManagementDeviceEventLogTypeFilter filter)
        {
            if (filter == null || (filter.I3Ds == null || filter.I3Ds.Count == 0) && filter.DeviceI3D <= 0)
            {
                return Result.AsError("The filter names no entry and no device.");
            }

            List<int> i3Ds = filter.I3Ds ?? new List<int>();
            int deviceI3D = filter.DeviceI3D;
            string eventLogType = filter.EventLogType;
            await Session.GetGenericDAO<AssetManagementDeviceEventLogType>().Delete(f =>
                (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D)
                && (string.IsNullOrEmpty(eventLogType) || f.EventLogType == eventLogType));
            return Result.AsSuccess();
        }
    }
}
