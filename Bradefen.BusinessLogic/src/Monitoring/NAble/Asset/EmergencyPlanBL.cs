/*
 * Reads, saves and soft-deletes emergency plan records through the session's generic DAO, where
 * Status 1 marks a plan as active. The lookups return only active plans matching a kind and an
 * item id. Deleting sets Status to 0 and reuses the save path. The expiration query walks a
 * customer's active devices, takes the earliest creation date among their device-kind plans, and
 * adds a month count read from the app settings.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class EmergencyPlanBL : BaseBL
    {
        /// <summary>
        /// Device kind string computed per instance, so GetAllEmergencyPlansForDevice returns the
        /// same rows as GetEmergencyPlanEmergencyPlanKind called with this kind.
        /// </summary>
        private string EMERGENCY_DEVICE_KIND = CommonAssteManagementTypes.AssteManagementTypeName(CommonAssteManagementTypes.AssteManagementTypes.Device);

        internal EmergencyPlanBL(DAO.DAOSession session) : base(session)
        {
        }

        public async Task<AssetManagementEmergencyPlan> GetEmergencyPlanByI3D(int emergencyPlanI3D)
        {
            var ormEmergencyPlan = await Session.GetGenericDAO<AssetManagementEmergencyPlan>().GetById(emergencyPlanI3D);
            return ormEmergencyPlan;
        }

        public async Task<IList<AssetManagementEmergencyPlan>> GetAllEmergencyPlansForDevice(int deviceId)
        {
            var ormEmergencyPlan = await Session.GetGenericDAO<AssetManagementEmergencyPlan>().GetList(f => f.Status == 1 && f.EmergencyKind == EMERGENCY_DEVICE_KIND && f.EmergencyItemI3D == deviceId);
            return ormEmergencyPlan;
        }

        public async Task<IList<AssetManagementEmergencyPlan>> GetEmergencyPlanEmergencyPlanKind(string emergencyKind, int deviceI3d)
        {
            var ormEmergencyPlan = await Session.GetGenericDAO<AssetManagementEmergencyPlan>().GetList(f => f.Status == 1 && f.EmergencyKind == emergencyKind && f.EmergencyItemI3D == deviceI3d);
            return ormEmergencyPlan;
        }

        public async Task<int> GetEmergencyPlanEmergencyPlanKindCount(string emergencyKind, long i3d)
        {
            var ormEmergencyPlanCount = await Session.GetGenericDAO<AssetManagementEmergencyPlan>().GetCountOfRecords(f => f.Status == 1 && f.EmergencyKind == emergencyKind && f.EmergencyItemI3D == i3d);
            return ormEmergencyPlanCount;
        }


        public async Task<bool> SaveEmergencyPlan(AssetManagementEmergencyPlan emergencyPlan)
        {
            // An I3D of zero or below marks a new record, which gets Status 1 and a local-time
            // creation date; existing records keep theirs. The method returns true after any save
            // that does not throw.
            if (emergencyPlan.I3D <= 0)
            {
                emergencyPlan.Status = 1;
                emergencyPlan.CreatedDate = DateTime.Now;
            }

            await Session.GetGenericDAO<AssetManagementEmergencyPlan>().SaveOrUpdate(emergencyPlan, false, false);
            return true;
        }

        public async Task<bool> DeleteEmergencyPlan(AssetManagementEmergencyPlan emergencyPlan)
        { 
            // A plan that was never stored has nothing to delete, so this returns true without
            // touching the store.
            if (emergencyPlan.I3D <= 0)
            {
                return true;
            }

            // Soft delete: Status 0 hides the record from every active-only query above. Because
            // I3D is positive here, the save keeps the original CreatedDate.
            emergencyPlan.Status = 0;
            var success = await SaveEmergencyPlan(emergencyPlan);
            return success;
        }
    

        public async Task< DateTime? > GetEmergencyPlanOldestExpirationDateFromCustomer(int customerI3D)
        {
            DateTime? oldestCreatedDate = null;

            var assetBL = new AssetManagementDeviceBL(Session);

            var assetmanagementDevices = await assetBL.GetAllActiveAssetManagementDevicesFromCustomer(new AssetManagementDeviceShortFilter() { CustomerI3D = customerI3D });
            // Issues one plan query per device.
            foreach (var assetManagementDevice in assetmanagementDevices)
            {
                var emergencyPlans = await GetAllEmergencyPlansForDevice(assetManagementDevice.I3D);
                if (emergencyPlans != null)
                {
                    // Earliest active plan of this device; an empty list yields null and the
                    // device is skipped.
                    var oldestDate = emergencyPlans.OrderBy( o => o.CreatedDate).FirstOrDefault();
                    if (oldestDate != null)
                    {
                        // Replaces the running minimum when it is later than this device's
                        // earliest date.
                        if (!oldestCreatedDate.HasValue || DateTime.Compare(oldestCreatedDate.Value, oldestDate.CreatedDate) == 1)
                        {
                            oldestCreatedDate = oldestDate.CreatedDate;                         
                        }
                    }
                }
            }

            if (oldestCreatedDate != null)
            {
                var settingBL = new AppSettingsBL(Session);
                var appSettings = await settingBL.GetSettings(AppSettingsConst.EmergencyPlanValidInMonths);

                // A missing setting adds 0 months, returning the creation date itself. AddMonths
                // clamps the day, so a plan created on the 31st plus 1 month lands on the last day
                // of a shorter month.
                var monthsValid = appSettings.GetInt(AppSettingsConst.EmergencyPlanValidInMonths);
                return oldestCreatedDate.Value.AddMonths(monthsValid ?? 0);
            }

            // Null when no device has an active plan.
            return oldestCreatedDate;
        }

    }
}
