/*
 * Every public method delegates in one line to an inherited DTO helper, adding at most a predicate
 * on the parent system service setting's I3D. The class has no logic of its own for
 * HVComputerSystem rows.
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
    /// Reads and saves the Hyper-V computer system (virtual machine) rows for remote clients.
    /// </summary>
    public class AssetManagementHVComputerSystemWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVComputerSystem, AssetManagementHVComputerSystemDTO>
    {
        public AssetManagementHVComputerSystemWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Looks up a row by its own I3D.
        /// </summary>
        public Task<AssetManagementHVComputerSystemDTO> GetAssetManagementHVComputerSystemById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystems() => GetDTOList();

        /// <summary>
        /// Matches HVSystemServiceSettingI3D, so the argument is the I3D of a parent service
        /// setting, not of a computer system.
        /// </summary>
        public Task<List<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting(int i3D) => GetDTOList(f => f.HVSystemServiceSettingI3D == i3D);

        /// <summary>
        /// Saves one DTO; success or error comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementHVComputerSystemDTO>> SaveAssetManagementHVComputerSystem(AssetManagementHVComputerSystemDTO dto) => SaveDTOResult(dto);
    }
}
