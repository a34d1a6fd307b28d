using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Memory inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementMemoryWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMemory, AssetManagementMemoryDTO>
    {
        public AssetManagementMemoryWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementMemoryDTO> GetAssetManagementMemoryById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementMemoryDTO>> GetAllAssetManagementMemoryList() => GetDTOList();

        /// <summary>
        /// Inserts or updates the Memory row and returns its key.
        /// </summary>
        public Task<Result<int>> UpdateMemory(AssetManagementMemoryDTO dto) => SaveDTOKey(dto);

        /// <summary>
        /// Deletes the memory modules with the filter's I3Ds and devices (each when given); a filter that
        /// names neither deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementMemoryByFilter(AssetManagementMemoryFilter filter)
        {
            var i3Ds = filter?.I3Ds ?? new List<int>();
            var deviceI3Ds = filter?.DeviceI3Ds ?? new List<int>();
            if (i3Ds.Count == 0 && deviceI3Ds.Count == 0)
            {
                return Result.AsError("The filter names no memory module and no device.");
            }

            return await Delete(x => (i3Ds.Count == 0 || i3Ds.Contains(x.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(x.DeviceI3D)));
        }
    }
}
