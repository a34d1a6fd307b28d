/*
 * Reads, saves and deletes VM machine records that belong to a VM host, using the generic DAO of
 * the shared DAOSession. Lookups either return the entity or list directly or wrap it in a
 * BL.Result that turns exceptions into errors. Saving stamps LastUpdate and refuses machines
 * without a positive host key. DeleteAssetManagementVMMachineFromVMHost, called from the host
 * delete, has the snapshot, hardware and hardware device BLs, built on the same session, remove
 * each machine's dependent records before the machine itself is deleted.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

using Bradefen.DAO;

using Bradefen.Data.Entities;
using Bradefen.Interfaces.BL;
using BL = Bradefen.Interfaces.BL;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Mime;
using AutoMapper.Execution;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementVMMachineBL : BaseBL
    {
        public AssetManagementVMMachineBL(DAOSession session) : base(session)
        {
        }

        public async Task<AssetManagementVMMachine> GetAssetManagementVMMachineById(int Id)
        {
            AssetManagementVMMachine assetManagementVMMachine = await Session.GetGenericDAO<AssetManagementVMMachine>().GetById(Id);

            return assetManagementVMMachine;
        }

        public async Task<BL.Result<AssetManagementVMMachine>> GetAssetManagementVMMachineByI3D(int Id)
        {
            try
            {
                AssetManagementVMMachine assetManagementVMMachine = await Session.GetGenericDAO<AssetManagementVMMachine>().GetById(Id);
                return BL.Result<AssetManagementVMMachine>.AsSuccess(assetManagementVMMachine);
            }
            catch (Exception ex)
            {
                return BL.Result<AssetManagementVMMachine>.FromException(ex);
            }
        }

        public async Task<IList<AssetManagementVMMachine>> GetAllAssetManagementVMMachines()
        {
            IList<AssetManagementVMMachine> assetManagementVMMachines = await Session.GetGenericDAO<AssetManagementVMMachine>().GetList();

            return assetManagementVMMachines;
        }

        public async Task<IList<AssetManagementVMMachine>> GetAllAssetManagementVMMachineByVMHost(int vmHostI3D)
        {
            IList<AssetManagementVMMachine> assetManagementVMMachines = await Session.GetGenericDAO<AssetManagementVMMachine>().GetList(f => f.VirtualMachineHostI3D == vmHostI3D);

            return assetManagementVMMachines;
        }

        /// <summary>
        /// A machine Identifier is matched only within one host, since both the host key and the
        /// identifier must equal the given values.
        /// </summary>
        public async Task<BL.Result<AssetManagementVMMachine>> GetAssetManagementVMMachineByVMHostIdentifier(int vmHostI3D, string identifier)
        {
            try
            {
                AssetManagementVMMachine assetManagementVMMachine = await Session.GetGenericDAO<AssetManagementVMMachine>().GetEntity(f => f.VirtualMachineHostI3D == vmHostI3D && f.Identifier == identifier);

                return BL.Result<AssetManagementVMMachine>.AsSuccess(assetManagementVMMachine);
            }
            catch (Exception ex)
            {
                return BL.Result<AssetManagementVMMachine>.FromException(ex);
            }
        }

        public async Task<AssetManagementVMMachine> SaveAssetManagementVMMachine(AssetManagementVMMachine assetManagementVMMachine, bool flush)
        {
            // With a host key of 0 or below nothing is saved and null is returned.
            if (assetManagementVMMachine.VirtualMachineHostI3D <= 0)
            {
                return null;
            }

            // LastUpdate gets local server time on every save, whether the record is new or
            // existing.
            assetManagementVMMachine.LastUpdate = DateTime.Now;

            AssetManagementVMMachine assetManagementDevice = await Session.GetGenericDAO<AssetManagementVMMachine>().SaveOrUpdate(assetManagementVMMachine, flush);

            return assetManagementDevice;
        }

        /// <summary>
        /// Removes only the machine row, flushed. Its snapshots and hardware are handled by
        /// DeleteAssetManagementVMMachineDetails instead. An Id of 0 or below returns false without
        /// a lookup.
        /// </summary>
        public async Task<bool> DeleteAssetManagementVMMachineById(int Id)
        {
            if (Id > 0)
            {
                AssetManagementVMMachine assetManagementVMMachine = await Session.GetGenericDAO<AssetManagementVMMachine>().GetById(Id);

                await Session.GetGenericDAO<AssetManagementVMMachine>().Delete(assetManagementVMMachine, flush: true);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes in this order: snapshots, then hardware, then the devices of that hardware, then
        /// the machine. It returns true whenever nothing throws.
        /// </summary>
        public async Task<bool> DeleteAssetManagementVMMachineDetails(AssetManagementVMMachine assetManagementVMMachine)
        {
            AssetManagementVMSnapshotBL VMSnapshotBL = new AssetManagementVMSnapshotBL(Session);
            await VMSnapshotBL.DeleteAssetManagementVMSnapshotFromVMMachine(assetManagementVMMachine.I3D);

            AssetManagementVMHardwareBL VMHardwareBL = new AssetManagementVMHardwareBL(Session);
            // Read before the delete: the devices hang on these hardware records, not on the machine.
            IList<AssetManagementVMHardware> VMHardwares = await VMHardwareBL.GetAllAssetManagementVMHardwareByVMMachine(assetManagementVMMachine.I3D);
            await VMHardwareBL.DeleteAssetManagementVMHardwareFromVMMachine(assetManagementVMMachine.I3D);

            AssetManagementVMHardwareDeviceBL VMHardwareDeviceBL = new AssetManagementVMHardwareDeviceBL(Session);
            // Walks the list read before the hardware delete. For example, a machine with two
            // hardware records gets two device deletes, one per hardware I3D.
            foreach (AssetManagementVMHardware VMHardware in VMHardwares)
            {
                await VMHardwareDeviceBL.DeleteAssetManagementVMHardwareDeviceFromVMHardware(VMHardware.I3D);
            }

            // Passes flush: false, unlike DeleteAssetManagementVMMachineById. When this runs from
            // DeleteAssetManagementVMHostById, that method's host delete with flush: true follows
            // on the same session.
            await Session.GetGenericDAO<AssetManagementVMMachine>().Delete(assetManagementVMMachine, flush: false);

            return true;
        }

        public async Task<bool> DeleteAssetManagementVMMachineFromVMHost(int vmHostI3D)
        {
            IList<AssetManagementVMMachine> assetManagementVMMachines = await GetAllAssetManagementVMMachineByVMHost(vmHostI3D);

            // A null or empty list is skipped, and true is returned either way.
            if (assetManagementVMMachines != null && assetManagementVMMachines.Count > 0)
            {
                //delete Asset Management VMMachines
                foreach (AssetManagementVMMachine assetManagementVMMachine in assetManagementVMMachines)
                {
                    await DeleteAssetManagementVMMachineDetails(assetManagementVMMachine);
                }
            }

            return true;
        }
    }
}
