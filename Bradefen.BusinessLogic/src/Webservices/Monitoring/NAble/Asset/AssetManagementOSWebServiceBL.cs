using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the operating system inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementOSWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementOS, AssetManagementOSDTO>
    {
        public AssetManagementOSWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementOSDTO> GetAssetManagementOSById(int i3D) => GetDTOById(i3D);

        /// <summary>
        /// The operating systems of all devices of the customer.
        /// </summary>
        public async Task<List<AssetManagementOSDTO>> GetAssetManagementOSByCustomerId(int customerI3D)
        {
            IList<int> deviceI3Ds = await GetDeviceI3DsOfCustomer(customerI3D);
            return await GetDTOList(f => deviceI3Ds.Contains(f.DeviceI3D));
        }

        public async Task<Result<List<AssetManagementOSDTO>>> GetAllAssetManagementOSList() =>
            Result<List<AssetManagementOSDTO>>.AsSuccess(await GetDTOList());

        public Task<Result<int>> UpdateOS(AssetManagementOSDTO dto) => SaveDTOKey(dto);
    }
}
