/*
 * One filter expression, built by Matching, serves both reading and deleting, so a filter selects
 * the same monitors either way. A customer in the filter is first turned into the keys of that
 * customer's devices with one extra query, and the expression tests each monitor's device key
 * against that list. Reads go through GetDTOPage for optional paging and wrap the page and total
 * count in a response DTO; saves go through SaveDTOResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the monitor (display) inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMonitorWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMonitor, AssetManagementMonitorDTO>
    {
        public AssetManagementMonitorWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The monitors that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when the filter asks for paging.
        /// </summary>
        public async Task<AssetManagementMonitorResponseDTO> GetAssetManagementMonitorByFilter(AssetManagementMonitorFilter filter)
        {
            // A null filter becomes an empty one, which restricts nothing, so a call without a
            // filter returns every monitor.
            filter ??= new AssetManagementMonitorFilter();
            // Null, not an empty list, marks that no customer was given; an empty list means a
            // customer without devices and matches no monitor.
            IList<int> customerDeviceI3Ds = filter.CustomerI3D > 0 ? await GetDeviceI3DsOfCustomer(filter.CustomerI3D) : null;
            (List<AssetManagementMonitorDTO> items, int count) = await GetDTOPage(Matching(filter, customerDeviceI3Ds),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementMonitorResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }

        public Task<Result<AssetManagementMonitorDTO>> SaveAssetManagementMonitor(AssetManagementMonitorDTO monitor) => SaveDTOResult(monitor);

        /// <summary>
        /// Deletes the monitors that match the filter; a filter that names no monitor, device or
        /// customer deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementMonitorByFilter(AssetManagementMonitorFilter filter)
        {
            // Without a key, device, customer or non-empty key list the expression would match
            // every row; product code, serial number and instance name alone do not pass this
            // check.
            if (filter == null || filter.I3D <= 0 && filter.DeviceI3D <= 0 && filter.CustomerI3D <= 0
                && (filter.I3Ds?.Count ?? 0) == 0 && (filter.DeviceI3Ds?.Count ?? 0) == 0)
            {
                return Result.AsError("The filter names no monitor, device or customer.");
            }

            IList<int> customerDeviceI3Ds = filter.CustomerI3D > 0 ? await GetDeviceI3DsOfCustomer(filter.CustomerI3D) : null;
            return await Delete(Matching(filter, customerDeviceI3Ds));
        }

        private static System.Linq.Expressions.Expression<System.Func<AssetManagementMonitor, bool>> Matching(
            AssetManagementMonitorFilter filter, IList<int> customerDeviceI3Ds)
        {
            int i3D = filter.I3D, deviceI3D = filter.DeviceI3D;
            List<int> i3Ds = filter.I3Ds ?? [], deviceI3Ds = filter.DeviceI3Ds ?? [];
            IList<int> customerDevices = customerDeviceI3Ds ?? [];
            bool byCustomer = customerDeviceI3Ds != null;
            string productCode = filter.ProductCodeID, serialNumber = filter.SerialNumberID, instanceName = filter.InstanceName;
            // Conditions are joined with AND, each passing when its value is unset: for example,
            // I3D 0, DeviceI3D 7 and SerialNumberID "X1" keep only the monitors of device 7 with
            // that serial number.
            return f => (i3D <= 0 || f.I3D == i3D) && (deviceI3D <= 0 || f.DeviceI3D == deviceI3D)
                && (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D))
                && (!byCustomer || customerDevices.Contains(f.DeviceI3D))
                && (string.IsNullOrEmpty(productCode) || f.ProductCodeID == productCode)
                && (string.IsNullOrEmpty(serialNumber) || f.SerialNumberID == serialNumber)
                && (string.IsNullOrEmpty(instanceName) || f.InstanceName == instanceName);
        }
    }
}
