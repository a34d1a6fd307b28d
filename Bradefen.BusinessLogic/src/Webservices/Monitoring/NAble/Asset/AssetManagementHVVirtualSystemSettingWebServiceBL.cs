/*
 * Exposes HVVirtualSystemSetting rows through inherited DTO helpers and adds one query that keeps
 * only the settings of a given computer system.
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
    /// Reads and saves the Hyper-V virtual system setting rows for remote clients.
    /// </summary>
    public class AssetManagementHVVirtualSystemSettingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVVirtualSystemSetting, AssetManagementHVVirtualSystemSettingDTO>
    {
        public AssetManagementHVVirtualSystemSettingWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the settings of every computer system are returned.
        /// </summary>
        public Task<List<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettings() => GetDTOList();

        /// <summary>
        /// Matches HVComputerSystemI3D, so the argument is the I3D of the owning computer system.
        /// The I3Ds returned here are what the memory and processor queries take.
        /// </summary>
        public Task<List<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem(int i3D) => GetDTOList(f => f.HVComputerSystemI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVVirtualSystemSettingDTO>> SaveAssetManagementHVVirtualSystemSetting(AssetManagementHVVirtualSystemSettingDTO dto) => SaveDTOResult(dto);
    }
}
