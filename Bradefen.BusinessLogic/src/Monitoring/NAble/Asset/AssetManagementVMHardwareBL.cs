/*
 * Wraps the generic DAO for AssetManagementVMHardware records, offering lookup by id or by owning
 * virtual machine id, saving and deletion through the session given to the constructor. Methods
 * that return the entity directly let DAO exceptions reach the caller, while the Result-returning
 * variants catch any exception and wrap it with FromException. Deleting every record for a virtual
 * machine runs the by-machine list query, then the single-entity delete for each record in turn.
 * Saving refuses a record whose VirtualMachineI3D is not positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Every method asks the Session inherited from BaseBL for the generic DAO of this entity type
    /// and works only through it.
    /// </summary>
    public class AssetManagementVMHardwareBL : BaseBL
    {
        public AssetManagementVMHardwareBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Get asset management VM Hardware By Id
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>AssetManagementVMHardware</returns>
        public async Task<AssetManagementVMHardware> GetAssetManagementVMHardwareById(int Id)
        {
            // There is no try/catch here, so a DAO failure reaches the caller as an exception,
            // unlike GetAssetManagementVMHardwareByI3D.
            AssetManagementVMHardware result = await Session.GetGenericDAO<AssetManagementVMHardware>().GetById(Id);
            return result;
        }

        /// <summary>
        /// Get asset management by I3D
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>AssetManagementVMHardware</returns>
        public async Task<Result<AssetManagementVMHardware>> GetAssetManagementVMHardwareByI3D(int Id)
        {
            try
            {
                // This does the same lookup as GetAssetManagementVMHardwareById, and a missing
                // record is still reported as success with whatever GetById returns; only an
                // exception becomes a failed Result.
                AssetManagementVMHardware result = await Session.GetGenericDAO<AssetManagementVMHardware>().GetById(Id);
                return Result<AssetManagementVMHardware>.AsSuccess(result);
            }
            catch (Exception e)
            {
                return Result<AssetManagementVMHardware>.FromException(e);
            }
        }


        /// <summary>
        /// Gets all asset management VM Hardwares
        /// </summary>
        /// <returns>IList<AssetManagementVMHardware></returns>
        public async Task<IList<AssetManagementVMHardware>> GetAllAssetManagementVMHardwares()
        {
            // ToList builds a new List from the DAO result, so the caller gets its own list.
            List<AssetManagementVMHardware> result = (await Session.GetGenericDAO<AssetManagementVMHardware>().GetList()).ToList();
            return result;
        }

        /// <summary>
        /// Get all asset management VM Hardware By VM Machine
        /// </summary>
        /// <param name="vmMachineI3D">vmMachineI3D</param>
        /// <returns>IList<AssetManagementVMHardware></returns>
        public async Task<IList<AssetManagementVMHardware>> GetAllAssetManagementVMHardwareByVMMachine(int vmMachineI3D)
        {
            // DeleteAssetManagementVMHardwareFromVMMachine relies on this predicate query to find
            // the records it deletes.
            IList<AssetManagementVMHardware> result = await Session.GetGenericDAO<AssetManagementVMHardware>().GetList(f => f.VirtualMachineI3D == vmMachineI3D);
            return result;
        }

        /// <summary>
        /// Get asset management VM Hardware By VM Machine
        /// </summary>
        /// <param name="vmMachineI3D">vmMachineI3D</param>
        /// <returns>AssetManagementVMHardware</returns>
        public async Task<Result<AssetManagementVMHardware>> GetAssetManagementVMHardwareByVMMachine(int vmMachineI3D)
        {
            try
            {
                // GetEntity yields one matching record, so which record comes back when several
                // share a machine id is left to the DAO; any exception it throws becomes a failed
                // Result.
                AssetManagementVMHardware result = await Session.GetGenericDAO<AssetManagementVMHardware>().GetEntity(f => f.VirtualMachineI3D == vmMachineI3D);
                return Result<AssetManagementVMHardware>.AsSuccess(result);
            }
            catch (Exception e)
            {
                return Result<AssetManagementVMHardware>.FromException(e);
            }
        }


        /// <summary>
        /// Save an asset management VM Hardware
        /// </summary>
        /// <param name="assetManagementVMHardware">assetManagementVMHardware</param>
        /// <param name="flush">flush</param>
        /// <returns>AssetManagementVMHardware</returns>
        public async Task<AssetManagementVMHardware> SaveAssetManagementVMHardware(AssetManagementVMHardware assetManagementVMHardware, bool flush)
        {
            // A VirtualMachineI3D of 0 or below means nothing is written and null comes back, so
            // callers must check the result for null.
            if(assetManagementVMHardware.VirtualMachineI3D <= 0)
            {
                return null;
            }
            // flush is passed on unchanged to SaveOrUpdate, and its return value is what the
            // caller receives.
            AssetManagementVMHardware result = await Session.GetGenericDAO<AssetManagementVMHardware>().SaveOrUpdate(assetManagementVMHardware, flush);
            return result;
        }

        /// <summary>
        /// Delete an asset management VM Hardware
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>true or false</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareById(int Id)
        {
            // Ids of zero or below return false without touching the DAO; a positive id returns
            // true after Delete, whether or not GetById found a record.
            if (Id > 0)
            {
                AssetManagementVMHardware assetManagementVMHardware = await Session.GetGenericDAO<AssetManagementVMHardware>().GetById(Id);
                await Session.GetGenericDAO<AssetManagementVMHardware>().Delete(assetManagementVMHardware);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delete asset management VM Hardware Details
        /// </summary>
        /// <param name="assetManagementVMHardware">assetManagementVMHardware</param>
        /// <returns>true</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareDetails(AssetManagementVMHardware assetManagementVMHardware)
        {
            // Returns true once Delete completes; a failing Delete surfaces as an exception
            // instead of false.
            await Session.GetGenericDAO<AssetManagementVMHardware>().Delete(assetManagementVMHardware);
            return true;
        }

        /// <summary>
        /// Delete asset management VM Hardware from VM Machine
        /// </summary>
        /// <param name="vmMachineI3D">vmMachineI3D</param>
        /// <returns>true</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareFromVMMachine(int vmMachineI3D)
        {
            // An empty or null list skips the loop and still returns true.
            IList<AssetManagementVMHardware> assetManagementVMHardware = await GetAllAssetManagementVMHardwareByVMMachine(vmMachineI3D);
            if (assetManagementVMHardware != null && assetManagementVMHardware.Count > 0)
            {
                foreach (AssetManagementVMHardware asset in assetManagementVMHardware)
                {
                    // Each delete is awaited before the next, so they run in list order, and an
                    // exception stops the loop with later records left in place.
                    await DeleteAssetManagementVMHardwareDetails(asset);
                }
            }
            return true;
        }
    }
}
