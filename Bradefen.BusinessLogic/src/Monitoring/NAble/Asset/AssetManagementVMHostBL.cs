/*
 * Reads, saves and deletes VM host records of the N-able asset data through the generic DAO of the
 * shared DAOSession. Plain lookups return the entity or list directly. The BL.Result lookups wrap
 * the entity and turn any exception into a result built by FromException. Saving stamps LastUpdate
 * and refuses hosts without a positive customer key. Deleting walks down from a host to its VM
 * machines and their hardware, hardware devices and snapshots, removing children before their
 * parent, either through AssetManagementVMMachineBL on the same session or by querying each level
 * directly.
 */
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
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
    public class AssetManagementVMHostBL : BaseBL
    {
        /// <summary>
        /// BaseBL keeps the session, and it is handed on to the AssetManagementVMMachineBL created
        /// during deletes, so both read and write through the same session.
        /// </summary>
        public AssetManagementVMHostBL(DAOSession session) : base(session)
        {
        }

        public async Task<AssetManagementVMHost> GetAssetManagementVMHostById(int Id)
        {
            AssetManagementVMHost assetManagementVMHost = await Session.GetGenericDAO<AssetManagementVMHost>().GetById(Id);

            return assetManagementVMHost;
        }

        /// <summary>
        /// Same key lookup as GetAssetManagementVMHostById, but the entity comes back in a
        /// BL.Result, and a DAO exception becomes a failed result instead of propagating.
        /// </summary>
        public async Task<BL.Result<AssetManagementVMHost>> GetAssetMangementDeviceByI3D(int Id)
        {
            try
            {
                AssetManagementVMHost assetManagementVMHost = await Session.GetGenericDAO<AssetManagementVMHost>().GetById(Id);
                return BL.Result<AssetManagementVMHost>.AsSuccess(assetManagementVMHost);
            }
            catch (Exception ex)
            {
                return BL.Result<AssetManagementVMHost>.FromException(ex);
            }
        }

        /// <summary>
        /// Filters on Identifier only, with no customer condition, and wraps whatever GetEntity
        /// returns in a success result.
        /// </summary>
        public async Task<BL.Result<AssetManagementVMHost>> GetAssetManagementVMHostByIdentifier(string identifier)
        {
            try
            {
                AssetManagementVMHost assetManagementVMHost = await Session.GetGenericDAO<AssetManagementVMHost>().GetEntity(f => f.Identifier == identifier);

                return BL.Result<AssetManagementVMHost>.AsSuccess(assetManagementVMHost);
            }
            catch (Exception ex)
            {
                return BL.Result<AssetManagementVMHost>.FromException(ex);
            }
        }

        public async Task<IList<AssetManagementVMHost>> GetAllAssetManagementVMHosts()
        {
            IList<AssetManagementVMHost> assetManagementVMHosts = await Session.GetGenericDAO<AssetManagementVMHost>().GetList();

            return assetManagementVMHosts;
        }

        public async Task<IList<AssetManagementVMHost>> GetAllAssetManagementVMHostByCustomer(int customerI3D)
        {
            IList<AssetManagementVMHost> assetManagementVMHosts = await Session.GetGenericDAO<AssetManagementVMHost>().GetList(f => f.CustomerI3D == customerI3D);

            return assetManagementVMHosts;
        }

        public async Task<AssetManagementVMHost> SaveAssetManagementVMHost(AssetManagementVMHost assetManagementVMHost, bool flush)
        {
            // A host must belong to a customer: with CustomerI3D of 0 or below nothing is saved
            // and null is returned, so callers have to check for null.
            if (assetManagementVMHost.CustomerI3D <= 0)
            {
                return null;
            }

            // Every save, new or existing, gets local server time in LastUpdate before
            // SaveOrUpdate, and flush is passed through unchanged.
            assetManagementVMHost.LastUpdate = DateTime.Now;

            AssetManagementVMHost assetManagementDevice = await Session.GetGenericDAO<AssetManagementVMHost>().SaveOrUpdate(assetManagementVMHost, flush);

            return assetManagementDevice;
        }

        public async Task<Bradefen.Interfaces.BL.Result> DeleteAssetManagementVMHostById(int Id)
        {
            // An Id of 0 or below skips the lookup and returns an error result with an empty
            // message.
            if (Id > 0)
            {
                AssetManagementVMHost assetManagementVMHost = await Session.GetGenericDAO<AssetManagementVMHost>().GetById(Id);

                //VM Machine Delete
                AssetManagementVMMachineBL VMMachineBL = new AssetManagementVMMachineBL(Session);
                // Machines and their snapshots, hardware and hardware devices go first, and the
                // machine deletes there pass flush: false. The host delete below passes flush:
                // true on the same session.
                await VMMachineBL.DeleteAssetManagementVMMachineFromVMHost(assetManagementVMHost.I3D);

                await Session.GetGenericDAO<AssetManagementVMHost>().Delete(assetManagementVMHost, flush: true);

                return Bradefen.Interfaces.BL.Result.AsSuccess();
            }

            return Bradefen.Interfaces.BL.Result.AsError(string.Empty);
        }

        /// <summary>
        /// Removes a host with its whole tree by querying every level itself instead of using
        /// AssetManagementVMMachineBL, and passes flush true on each single delete. Any exception
        /// makes it return false.
        /// </summary>
        public async Task<bool> DeleteAssetManagementVMHostDetails(int id)
        {
            try
            {

                AssetManagementVMHost? vmHost = await Session.GetGenericDAO<AssetManagementVMHost>().GetById(id);


                IList<AssetManagementVMMachine> virtMachines = await Session.GetGenericDAO<AssetManagementVMMachine>().GetEntityList(f => f.VirtualMachineHostI3D == vmHost.I3D);

                foreach (AssetManagementVMMachine virtMaschien in virtMachines)
                {
                    IList<AssetManagementVMHardware> hardware = await Session.GetGenericDAO<AssetManagementVMHardware>().GetEntityList(f => f.VirtualMachineI3D == virtMaschien.I3D);

                    foreach (AssetManagementVMHardware virtHard in hardware)
                    {
                        // Devices are looked up per hardware record, so they are deleted while
                        // their hardware rows still exist.
                        IList<AssetManagementVMHardwareDevice> hardbackdevice = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetEntityList(f => f.VirtualMachineHardwareI3D == virtHard.I3D);
                        foreach (AssetManagementVMHardwareDevice harddev in hardbackdevice)
                        {
                            await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().Delete(harddev, true);
                        }
                    }

                    // Hardware goes in a second pass, only after the devices of every hardware
                    // record of this machine are gone.
                    foreach (AssetManagementVMHardware virtHard in hardware)
                    {
                        await Session.GetGenericDAO<AssetManagementVMHardware>().Delete(virtHard, true);
                    }

                    // Snapshots hang on the machine itself and are removed just before it.
                    IList<AssetManagementVMSnapshot> snapshots = await Session.GetGenericDAO<AssetManagementVMSnapshot>().GetEntityList(f => f.VirtualMachineI3D == virtMaschien.I3D);
                    foreach (AssetManagementVMSnapshot snap in snapshots)
                    {
                        await Session.GetGenericDAO<AssetManagementVMSnapshot>().Delete(snap, true);
                    }

                    await Session.GetGenericDAO<AssetManagementVMMachine>().Delete(virtMaschien, true);
                }

                await Session.GetGenericDAO<AssetManagementVMHost>().Delete(vmHost,true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each DeleteAssetManagementVMHostDetails result is ignored, so true comes back even if
        /// some hosts failed. A null or empty list also yields true.
        /// </summary>
        public async Task<bool> DeleteAssetManagementVMHostFromCustomer(int customerI3D)
        {
            IList<AssetManagementVMHost> assetManagementVMHosts = await GetAllAssetManagementVMHostByCustomer(customerI3D);

            if (assetManagementVMHosts != null && assetManagementVMHosts.Count > 0)
            {
                //delete Asset Management VMHosts
                foreach (AssetManagementVMHost assetManagementVMHost in assetManagementVMHosts)
                {
                    await DeleteAssetManagementVMHostDetails(assetManagementVMHost.I3D);
                }
            }

            return true;
        }
    }
}
