/*
 * Exposes HVPortDetail rows through inherited DTO helpers and adds one query that keeps only the
 * details of a given switch port.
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
    /// Reads and saves the Hyper-V switch port detail rows for remote clients.
    /// </summary>
    public class AssetManagementHVPortDetailWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVPortDetail, AssetManagementHVPortDetailDTO>
    {
        public AssetManagementHVPortDetailWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the details of every switch port are returned.
        /// </summary>
        public Task<List<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetails() => GetDTOList();

        /// <summary>
        /// Matches HVSwitchPortI3D, so the argument is the I3D of the switch port, not of a detail
        /// row.
        /// </summary>
        public Task<List<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetailByHVSwitchPort(int i3D) => GetDTOList(f => f.HVSwitchPortI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVPortDetailDTO>> SaveAssetManagementHVPortDetail(AssetManagementHVPortDetailDTO dto) => SaveDTOResult(dto);
    }
}
