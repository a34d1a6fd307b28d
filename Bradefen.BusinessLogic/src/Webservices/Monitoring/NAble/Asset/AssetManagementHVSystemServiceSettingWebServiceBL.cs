/*
 * Exposes HVSystemServiceSetting rows through inherited DTO helpers and adds one query that keeps
 * only the settings of a given system service.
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
    /// Reads and saves the Hyper-V virtual system management service setting rows for remote clients.
    /// </summary>
    public class AssetManagementHVSystemServiceSettingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVSystemServiceSetting, AssetManagementHVSystemServiceSettingDTO>
    {
        public AssetManagementHVSystemServiceSettingWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the settings of every system service and customer are returned.
        /// </summary>
        public Task<List<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettings() => GetDTOList();

        /// <summary>
        /// Matches HVSystemServiceI3D, so the argument is the I3D of the owning system service;
        /// this is the same key the documentation overview uses when it groups settings.
        /// </summary>
        public Task<List<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettingByHVSystemService(int i3D) => GetDTOList(f => f.HVSystemServiceI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVSystemServiceSettingDTO>> SaveAssetManagementHVSystemServiceSetting(AssetManagementHVSystemServiceSettingDTO dto) => SaveDTOResult(dto);
    }
}
