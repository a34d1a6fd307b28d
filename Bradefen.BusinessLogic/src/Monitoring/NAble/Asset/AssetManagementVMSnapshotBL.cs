using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for the snapshots of a virtual machine.
    /// </summary>
    public class AssetManagementVMSnapshotBL : BaseBL
    {
        public AssetManagementVMSnapshotBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Deletes every snapshot of the virtual machine; a machine without snapshots deletes nothing and still returns true.
        /// </summary>
        /// <param name="vmMachineI3D">vmMachineI3D</param>
        /// <returns>true</returns>
        public async Task<bool> DeleteAssetManagementVMSnapshotFromVMMachine(int vmMachineI3D)
        {
            await Session.GetGenericDAO<AssetManagementVMSnapshot>().Delete(f => f.VirtualMachineI3D == vmMachineI3D);
            return true;
        }
    }
}
