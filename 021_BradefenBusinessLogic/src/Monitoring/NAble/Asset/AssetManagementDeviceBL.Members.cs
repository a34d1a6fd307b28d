using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using NLog;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL
    {
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The devices of the filter's customer that are not deleted.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllActiveAssetManagementDevicesFromCustomer(AssetManagementDeviceShortFilter filter)
        {
            return await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => !f.Deleted && f.CustomerI3D == filter.CustomerI3D);
        }

        /// <summary>
        /// Logs a warning when other devices carry the same device guid as the saved device.
        /// </summary>
        private async Task LogDuplicatedDevices(AssetManagementDevice device)
        {
            if (device?.DeviceGuid == null)
            {
                return;
            }

            var duplicates = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => f.DeviceGuid == device.DeviceGuid && f.I3D != device.I3D);
            if (duplicates.Count > 0)
            {
                _logger.Warn($"Device {device.I3D} ({device.ShortName}) shares its device guid {device.DeviceGuid} with the devices {string.Join(", ", duplicates.Select(d => d.I3D))}");
            }
        }
    }
}
