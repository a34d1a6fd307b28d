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
    /// Business logic for devices that belong to a virtual machine hardware record; all access goes
    /// through the session's generic DAO for this entity.
    /// </summary>
    public class AssetManagementVMHardwareDeviceBL : BaseBL
    {
        public AssetManagementVMHardwareDeviceBL(DAOSession session)
            : base(session)
        {

        }

        /// <summary>
        /// Get asset management VM Hardware device By Id
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>AssetManagementVMHardwareDevice</returns>
        public async Task<AssetManagementVMHardwareDevice> GetAssetManagementVMHardwareDeviceById(int Id)
        {
            // Any exception from the DAO is thrown to the caller here, with no wrapping into a
            // result.
            AssetManagementVMHardwareDevice result = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetById(Id);
            return result;
        }

        /// <summary>
        /// Get asset management VM Hardware device by I3D
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>AssetManagementVMHardwareDevice</returns>
        public async Task<Result<AssetManagementVMHardwareDevice>> GetAssetManagementVMHardwareDeviceByI3D(int Id)
        {
            // Failures are returned as a failed result rather than thrown, which is the difference
            // from the plain lookup by id above.
            try
            {
                AssetManagementVMHardwareDevice result = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetById(Id);
                return Result<AssetManagementVMHardwareDevice>.AsSuccess(result);
            }
            catch (Exception e)
            {
                return Result<AssetManagementVMHardwareDevice>.FromException(e);
            }
        }


        /// <summary>
        /// Gets all asset management VM Hardware devices
        /// </summary>
        /// <returns>IList<AssetManagementVMHardwareDevice></returns>
        public async Task<IList<AssetManagementVMHardwareDevice>> GetAllAssetManagementVMHardwareDevices()
        {
            List<AssetManagementVMHardwareDevice> result = (await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetList()).ToList();
            return result;
        }

        /// <summary>
        /// Get all asset management VM Hardware device By VM Hardware
        /// </summary>
        /// <param name="vmHardwareI3D">vmHardwareI3D</param>
        /// <returns>IList<AssetManagementVMHardwareDevice></returns>
        public async Task<IList<AssetManagementVMHardwareDevice>> GetAllAssetManagementVMHardwareDeviceByVMHardware(int vmHardwareI3D)
        {
            // Lists all devices whose hardware id equals the argument; the bulk delete below
            // depends on this exact filter.
            IList<AssetManagementVMHardwareDevice> result = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetList(f => f.VirtualMachineHardwareI3D == vmHardwareI3D);
            return result;
        }

        /// <summary>
        /// Get asset management VM Hardware device By VM , Hardware host label
        /// </summary>
        /// <param name="vmHardwareI3D">vmHardwareI3D</param>
        /// <param name="label">label</param>
        /// <returns>AssetManagementVMHardwareDevice</returns>
        public async Task<Result<AssetManagementVMHardwareDevice>> GetAssetManagementVMHardwareDeviceByVMHostLabel(int vmHardwareI3D, string label)
        {
            try
            {
                // Matches on both hardware id and exact label, so the same label under different
                // hardware gives different records; a null label is compared as given by the query
                // provider.
                AssetManagementVMHardwareDevice result = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetEntity(f => f.VirtualMachineHardwareI3D == vmHardwareI3D && f.Label == label);
                return Result<AssetManagementVMHardwareDevice>.AsSuccess(result);
            }
            catch (Exception e)
            {
                // Any exception from the label lookup, including one raised by the query itself,
                // comes back as a failed result.
                return Result<AssetManagementVMHardwareDevice>.FromException(e);
            }
        }


        /// <summary>
        /// Save an asset management VM Hardware Device
        /// </summary>
        /// <param name="assetManagementVMHardwareDevice">assetManagementVMHardwareDevice</param>
        /// <param name="flush">flush</param>
        /// <returns>AssetManagementVMHardwareDevice</returns>
        public async Task<AssetManagementVMHardwareDevice> SaveAssetManagementVMHardwareDevice(AssetManagementVMHardwareDevice assetManagementVMHardwareDevice, bool flush)
        {
            // A device with no positive hardware id is never saved and null is returned instead,
            // so callers must treat null as a refused save rather than a failure from the DAO.
            if(assetManagementVMHardwareDevice.VirtualMachineHardwareI3D <= 0)
            {
                return null;
            }
            // The flush flag is handed to the DAO unchanged and controls whether the write happens
            // immediately or stays pending in the session.
            AssetManagementVMHardwareDevice result = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().SaveOrUpdate(assetManagementVMHardwareDevice, flush);
            return result;
        }

        /// <summary>
        /// Delete an asset management VM Hardware Device
        /// </summary>
        /// <param name="Id">Id</param>
        /// <returns>true or false</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareDeviceById(int Id)
        {
            // Ids of zero or below return false without touching the database; true only says a
            // delete was attempted, not that a device with that id was found.
            if (Id > 0)
            {
                AssetManagementVMHardwareDevice assetManagementVMHardwareDevice = await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().GetById(Id);
                await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().Delete(assetManagementVMHardwareDevice);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delete asset management VM Hardware Device Details
        /// </summary>
        /// <param name="assetManagementVMHardwareDevice">assetManagementVMHardwareDevice</param>
        /// <returns>true</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareDeviceDetails(AssetManagementVMHardwareDevice assetManagementVMHardwareDevice)
        {
            // The device is passed to the DAO without a null or id check, unlike the delete by id,
            // and the method reports true whenever the call returns.
            await Session.GetGenericDAO<AssetManagementVMHardwareDevice>().Delete(assetManagementVMHardwareDevice);
            return true;
        }

        /// <summary>
        /// Delete asset management VM Hardware Device from VM Hardware
        /// </summary>
        /// <param name="vmHardwareI3D">vmHardwareI3D</param>
        /// <returns>true</returns>
        public async Task<bool> DeleteAssetManagementVMHardwareDeviceFromVMHardware(int vmHardwareI3D)
        {
            // The bulk delete uses the same filter as the list lookup, so only devices whose
            // hardware id matches are removed; an empty or null list deletes nothing and the
            // method still returns true.
            IList<AssetManagementVMHardwareDevice> assetManagementVMHardwareDevice = await GetAllAssetManagementVMHardwareDeviceByVMHardware(vmHardwareI3D);
            if (assetManagementVMHardwareDevice != null && assetManagementVMHardwareDevice.Count > 0)
            {
                // Devices are deleted one by one; if one delete throws, those already deleted stay
                // deleted and the exception reaches the caller, since nothing here catches it.
                foreach (AssetManagementVMHardwareDevice asset in assetManagementVMHardwareDevice)
                {
                    await DeleteAssetManagementVMHardwareDeviceDetails(asset);
                }
            }
            return true;
        }
    }
}
