using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the logical device (volume) inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementLogicalDeviceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementLogicalDevice, AssetManagementLogicalDeviceDTO>
    {
        public AssetManagementLogicalDeviceWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementLogicalDeviceDTO> GetAssetManagementLogicalDeviceById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDeviceList() => GetDTOList();

        /// <summary>
        /// The logical devices of all devices of the customer.
        /// </summary>
        public async Task<List<AssetManagementLogicalDeviceDTO>> GetAssetManagementLogicalDeviceByCustomerId(int customerI3D)
        {
            IList<int> deviceI3Ds = await GetDeviceI3DsOfCustomer(customerI3D);
            return await GetDTOList(f => deviceI3Ds.Contains(f.DeviceI3D));
        }

        public Task<Result<int>> UpdateLogicalDevice(AssetManagementLogicalDeviceDTO dto) => SaveDTOKey(dto);

        /// <summary>
        /// Deletes the rows whose key or device is in the filter's lists; an empty list does not restrict.
        /// </summary>
        public Task<Result> DeleteAssetManagementLogicalDevicesByFilter(AssetManagementLogicalDeviceFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> deviceI3Ds = filter?.DeviceI3Ds ?? [];
            if (i3Ds.Count == 0 && deviceI3Ds.Count == 0)
            {
                return Task.FromResult(Result.AsError("The filter names no logical device."));
            }

            return Delete(f => (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D)));
        }
    }
}
