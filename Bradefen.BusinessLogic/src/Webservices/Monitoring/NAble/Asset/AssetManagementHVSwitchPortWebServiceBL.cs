/*
 * Exposes HVSwitchPort rows through inherited DTO helpers and adds one query that keeps only the
 * ports of a given virtual switch.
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
    /// Reads and saves the Hyper-V virtual switch port rows for remote clients.
    /// </summary>
    public class AssetManagementHVSwitchPortWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVSwitchPort, AssetManagementHVSwitchPortDTO>
    {
        public AssetManagementHVSwitchPortWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the ports of every virtual switch are returned.
        /// </summary>
        public Task<List<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPorts() => GetDTOList();

        /// <summary>
        /// Matches HVVirtualSwitchI3D, so the argument is the I3D of the owning virtual switch, not
        /// of a port.
        /// </summary>
        public Task<List<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPortByHVVirtualSwitch(int i3D) => GetDTOList(f => f.HVVirtualSwitchI3D == i3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVSwitchPortDTO>> SaveAssetManagementHVSwitchPort(AssetManagementHVSwitchPortDTO dto) => SaveDTOResult(dto);
    }
}
