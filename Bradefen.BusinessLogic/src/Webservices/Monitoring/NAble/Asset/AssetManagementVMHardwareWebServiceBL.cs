/*
 * Lists and saves virtual machine hardware as DTOs through the generic base helpers, either for
 * all machines or for one machine. A single DTO is saved and returned wrapped in a result.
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
    /// Reads and saves the hardware of virtual machines for remote clients.
    /// </summary>
    public class AssetManagementVMHardwareWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVMHardware, AssetManagementVMHardwareDTO>
    {
        public AssetManagementVMHardwareWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwares() => GetDTOList();

        /// <summary>
        /// The condition compares VirtualMachineI3D, so the parameter is the machine's key and only
        /// its hardware rows match.
        /// </summary>
        public Task<List<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwareByVMMachine(int vmMachineI3D) => GetDTOList(f => f.VirtualMachineI3D == vmMachineI3D);

        public Task<Result<AssetManagementVMHardwareDTO>> SaveAssetManagementVMHardware(AssetManagementVMHardwareDTO dto) => SaveDTOResult(dto);
    }
}
