/*
 * Exposes HVProcessor rows through inherited DTO helpers and adds one query that keeps only the
 * processors of a given virtual system setting.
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
    /// Reads and saves the Hyper-V virtual processor setting rows for remote clients.
    /// </summary>
    public class AssetManagementHVProcessorWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVProcessor, AssetManagementHVProcessorDTO>
    {
        public AssetManagementHVProcessorWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the processor rows of every virtual system setting are returned.
        /// </summary>
        public Task<List<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessors() => GetDTOList();

        /// <summary>
        /// The argument is compared with HVVirtualSystemSettingsI3D, the owning virtual system
        /// setting's key, which is the same column the memory rows use.
        /// </summary>
        public Task<List<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessorByVirtualSystemSetting(int i3D) => GetDTOList(f => f.HVVirtualSystemSettingsI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVProcessorDTO>> SaveAssetManagementHVProcessor(AssetManagementHVProcessorDTO dto) => SaveDTOResult(dto);
    }
}
