/*
 * Supplies two device-inventory operations, each going through a data-access object bound to the
 * calling user's credentials and timed by a performance tracer. The history read passes the DAO's
 * result straight back to the caller. The update first takes the device name from WMI into the
 * caller's data. It then runs four refresh services one after another, each awaited through
 * TryAsync. Only after they finish does it hand the combined data to the DAO for storage.
 */
using Bradefen.BusinessLogic.Helpers.WMI;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.Monitoring.Firewall;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Antivirus;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.MemoryArray;
using Bradefen.Common.Debugging;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceWebServiceBL : BaseBL
    {
        public async Task<List<AssetManagementInventoryInformationDTO>> GetSupplementalHistoryAsync(
            LoggedInUser user)
        {
            using PerformanceTracer tracer = new();
            // Tagging the trace with the user ID lets timing entries be matched to the caller.
            tracer.AddTag("userID", user.UserID);

            using AssetManagementDeviceWebServiceDAO dao =
                AssetManagementDeviceWebServiceDAO.GetInstance(user.CredentialsInstance);
            // The using declaration disposes the DAO only after this await completes, so the query
            // finishes on an open instance.
            return await dao.GetSupplementalHistoryAsync(tracer);
        }

        /// <summary>
        /// Reads the local computer system through WMI, refreshes the Dalrotia, antivirus, firewall
        /// and battery data, then stores the inventory with JSON compression switched on.
        /// </summary>
        public async Task<Result> UpdateUsernameStorageAsync(LoggedInUser user,
            AssetManagementWMIInformationDTO wmiInformation)
        {
            using PerformanceTracer tracer = new();

            using WMIHelper wmiHelper = new();
            // First() takes only the first WMI entry and throws InvalidOperationException if the
            // query yields none.
            Result<AssetManagementDeviceDTO> assetManagementDeviceResult =
                wmiHelper.Current.GetObjects<AssetManagementDeviceDTO>(typeof(Win32_ComputerSystem), tracer.Current).First();

            // Both checks are needed because a successful result may still carry no data; on
            // either failure none of the refresh or storage steps run.
            if ((assetManagementDeviceResult.Success == false) || (assetManagementDeviceResult.Data == null))
            {
                return Warning(M(assetManagementDeviceResult.SubData.ExceptionMessage));
            }

            AssetManagementDeviceDTO assetManagementDevice = assetManagementDeviceResult.Data;

            // A caller-supplied device is kept, so only its DeviceName is overwritten; other
            // fields stay as sent.
            wmiInformation.Device ??= new AssetManagementDeviceDTO();
            wmiInformation.Device.DeviceName = assetManagementDevice.DeviceName;

            // Each service lives only in its own block, and each step is awaited before the next
            // starts, so the refreshes never overlap.
            using (AssetManagementDalrotiaConfigurationWebServiceBL dalrotia = new())
            {
                await TryAsync(() => dalrotia.UpdateOrCreateFleetIdsAsync(user), tracer);
            }

            using (AssetManagementAntivirusProductWebServiceBL antiVirusProducts = new())
            {
                // The method is passed as a method group, so this call gets no tracer of its own.
                await TryAsync(antiVirusProducts.UpdateFutureSecureOrgnizationTokenAsync, tracer);
            }

            using (AssetManagementFirewallStatusWebServiceBL aharp = new())
            {
                await TryAsync(() => aharp.SyncFirewallStatusAsync(tracer), tracer);
            }

            using (AssetManagementBatteryInfoWebServiceBL aharp = new())
            {
                await TryAsync(() => aharp.LoadAndIsertBatteryInfosAsync(tracer), tracer);
            }

            using AssetManagementDeviceWebServiceDAO dao =
                AssetManagementDeviceWebServiceDAO.GetInstance(user.CredentialsInstance);

            // The flag is set before the store call so the stored inventory is sent with JSON
            // compression.
            dao.MonitoringSettings.CompressJSON = true;
            return await dao.UpdateUsernameStorageAsync(wmiInformation, tracer);
        }
    }
}
