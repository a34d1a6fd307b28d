/*
 * Exposes HVVirtualSwitch rows through inherited DTO helpers and adds one query that keeps only
 * the switches of a given system service setting.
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
    /// Reads and saves the Hyper-V virtual switch rows for remote clients.
    /// </summary>
    public class AssetManagementHVVirtualSwitchWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVVirtualSwitch, AssetManagementHVVirtualSwitchDTO>
    {
        public AssetManagementHVVirtualSwitchWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the switches of every system service setting are returned.
        /// </summary>
        public Task<List<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchs() => GetDTOList();

        /// <summary>
        /// Matches HVSystemServiceSettingI3D, so the argument is the I3D of the owning service
        /// setting, the same parent the computer system rows use.
        /// </summary>
        public Task<List<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchByHVSystemServiceSetting(int i3D) => GetDTOList(f => f.HVSystemServiceSettingI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVVirtualSwitchDTO>> SaveAssetManagementHVVirtualSwitch(AssetManagementHVVirtualSwitchDTO dto) => SaveDTOResult(dto);
    }
}
