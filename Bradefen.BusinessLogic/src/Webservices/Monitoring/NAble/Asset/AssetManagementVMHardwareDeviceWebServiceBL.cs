/*
 * Lists and saves the devices attached to virtual machine hardware as DTOs, delegating each call
 * to the generic base. Lists come from GetDTOList, with or without a hardware condition, and saves
 * come from SaveDTOResult, which returns a result wrapping the DTO.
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
    /// Reads and saves the devices of virtual machine hardware for remote clients.
    /// </summary>
    public class AssetManagementVMHardwareDeviceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementVMHardwareDevice, AssetManagementVMHardwareDeviceDTO>
    {
        public AssetManagementVMHardwareDeviceWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDevices() => GetDTOList();

        /// <summary>
        /// Only devices whose VirtualMachineHardwareI3D equals the given hardware key are returned.
        /// </summary>
        public Task<List<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDeviceByVMHardware(int vmHardwareI3D) => GetDTOList(f => f.VirtualMachineHardwareI3D == vmHardwareI3D);

        public Task<Result<AssetManagementVMHardwareDeviceDTO>> SaveAssetManagementVMHardwareDevice(AssetManagementVMHardwareDeviceDTO dto) => SaveDTOResult(dto);
    }
}
