/*
 * Lists and saves snapshots of virtual machines as DTOs, with every call delegated to the generic
 * base. It returns all snapshots or the snapshots of one machine, and saves a single DTO that
 * comes back wrapped in a result.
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
    /// Reads and saves the snapshots of virtual machines for remote clients.
    /// </summary>
    public class AssetManagementVMSnapshotWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVMSnapshot, AssetManagementVMSnapshotDTO>
    {
        public AssetManagementVMSnapshotWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshots() => GetDTOList();

        /// <summary>
        /// Matches VirtualMachineI3D exactly, so only snapshots of the given machine are returned.
        /// </summary>
        public Task<List<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshotByVMMachine(int vmMachineI3D) => GetDTOList(f => f.VirtualMachineI3D == vmMachineI3D);

        public Task<Result<AssetManagementVMSnapshotDTO>> SaveAssetManagementVMSnapshot(AssetManagementVMSnapshotDTO dto) => SaveDTOResult(dto);
    }
}
