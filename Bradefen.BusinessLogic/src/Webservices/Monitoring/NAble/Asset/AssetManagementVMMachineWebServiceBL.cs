using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the virtual machines of the hosts for remote clients; saves and deletes go through
    /// <see cref="AssetManagementVMMachineBL"/> (host required, snapshots and hardware deleted with their machine).
    /// </summary>
    public class AssetManagementVMMachineWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVMMachine, AssetManagementVMMachineDTO>
    {
        public AssetManagementVMMachineWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachines() => GetDTOList();

        public Task<List<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachineByVMHost(int vmHostI3D) => GetDTOList(f => f.VirtualMachineHostI3D == vmHostI3D);

        public async Task<Result<AssetManagementVMMachineDTO>> SaveAssetManagementVMMachine(AssetManagementVMMachineDTO dto)
        {
            if (dto == null)
            {
                return Result<AssetManagementVMMachineDTO>.AsError("Nothing to save.");
            }

            var saved = await new AssetManagementVMMachineBL(Session).SaveAssetManagementVMMachine(ObjectMapper.Map<AssetManagementVMMachineDTO, AssetManagementVMMachine>(dto), true);
            return saved == null
                ? Result<AssetManagementVMMachineDTO>.AsError("A virtual machine needs a VM host.")
                : Result<AssetManagementVMMachineDTO>.AsSuccess(ObjectMapper.Map<AssetManagementVMMachine, AssetManagementVMMachineDTO>(saved));
        }

        /// <summary>
        /// Deletes the machines of the host whose identifier the list does not name (a host no longer reporting them),
        /// each with its snapshots and hardware. A null list names none, so every machine of the host goes.
        /// </summary>
        public async Task<Result> DeleteVMMachinesWhereIdentifierNotInPassedList(int vmHostI3D, List<string> vmMachineIdentifierList)
        {
            var keep = vmMachineIdentifierList ?? new List<string>();
            var machineBL = new AssetManagementVMMachineBL(Session);
            foreach (var machine in (await machineBL.GetAllAssetManagementVMMachineByVMHost(vmHostI3D)).Where(m => !keep.Contains(m.Identifier)))
            {
                await machineBL.DeleteAssetManagementVMMachineDetails(machine);
            }

            await Session.FlushChanges();
            return Result.AsSuccess();
        }
    }
}
