/*
 * Exposes the HVMemory rows by delegating to inherited DTO helpers. Its only query of its own is a
 * predicate on the owning virtual system setting's I3D.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the Hyper-V virtual machine memory setting rows for remote clients.
    /// </summary>
    public class AssetManagementHVMemoryWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVMemory, AssetManagementHVMemoryDTO>
    {
        public AssetManagementHVMemoryWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the memory rows of every virtual system setting are returned.
        /// </summary>
        public Task<List<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemorys() => GetDTOList();

        /// <summary>
        /// The argument is compared with HVVirtualSystemSettingsI3D (plural Settings), the key of
        /// the owning virtual system setting.
        /// </summary>
        public Task<List<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemoryByVirtualSystemSetting(int i3D) => GetDTOList(f => f.HVVirtualSystemSettingsI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVMemoryDTO>> SaveAssetManagementHVMemory(AssetManagementHVMemoryDTO dto) => SaveDTOResult(dto);
    }
}
