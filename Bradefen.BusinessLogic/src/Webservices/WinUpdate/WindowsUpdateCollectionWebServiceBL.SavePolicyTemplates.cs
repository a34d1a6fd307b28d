/*
 * Saves Windows Update policy templates one at a time. Each template is stored first, and its I3D
 * is copied into the auto-approval, reboot and timing settings before those are stored. A timed
 * time plan is stored last, keyed to the saved timing setting's I3D. Both public methods share
 * this sequence; the one that takes a logged-in user also queues an activity-feed entry for each
 * stored template, saves all entries after the loop, and then notifies devices about templates
 * whose input I3D is nonzero. Devices are found either through conditional assignments or through
 * direct policy assignments, chosen by an app setting, and their permanent login tokens are
 * flagged.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Update;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate
{
    // Redundantly defined partial class so that it can be deleted if WinUpdate is not going to be included in publish
    public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
    {
        /// <summary>
        /// Returns only the templates the store gave back. An item whose template save yields an
        /// empty list is skipped without error, so the result can be shorter than the input. Each
        /// item's three child settings must be non-null, because their PolicyI3D is assigned before
        /// any check.
        /// </summary>
        public async Task<List<WindowsUpdatePolicyDTO>> SavePolicyTemplatesWithoutUser(List<WindowsUpdatePolicyDTO> itemsToSave)
        {
            Guard.NotNullOrEmpty(itemsToSave, nameof(itemsToSave));
            var savedItems = new List<WindowsUpdatePolicyDTO>();

            foreach (var item in itemsToSave)
            {
                // Saves the item as a one-element list and keeps the first result, since the child
                // saves below need the I3D it carries.
                var saveResult = await _policyBl.SaveOrUpdateWindowsUpdatePolicyTemplates(item.ObjectToList());

                var savedTemplate = saveResult.FirstOrDefault();
                if (savedTemplate != null)
                {
                    // Set the policy I3D for related entities
                    item.AutoApprovalSetting.PolicyI3D = savedTemplate.I3D;
                    item.RebootSetting.PolicyI3D = savedTemplate.I3D;
                    item.TimingSetting.PolicyI3D = savedTemplate.I3D;

                    // Save child entities
                    savedTemplate.AutoApprovalSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdatePolicyAutoApprovalSettings(
                            item.AutoApprovalSetting.ObjectToList())).FirstOrDefault();
                    // The stored results replace the template's children; a child save that
                    // returns nothing leaves that child null on the returned template.
                    savedTemplate.RebootSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateRebootSettings(item.RebootSetting.ObjectToList()))
                        .FirstOrDefault();
                    savedTemplate.TimingSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateTimingSettings(item.TimingSetting.ObjectToList()))
                        .FirstOrDefault();

                    // Save nested TimedTimePlanSetting if it exists
                    if (item.TimingSetting.TimedTimePlanSetting == null)
                    {
                        // If no timed time plan setting, add saved template as-is
                        savedItems.Add(savedTemplate);
                        continue;
                    }

                    // The timed time plan needs the stored timing setting's I3D as its parent key,
                    // so without a stored timing setting the plan is not saved.
                    if (savedTemplate.TimingSetting == null)
                    {
                        // If saved template has no timing setting, add saved template as-is
                        savedItems.Add(savedTemplate);
                        continue;
                    }

                    // Links the plan to its parent by writing the stored timing setting's I3D into
                    // the input object before saving it.
                    item.TimingSetting.TimedTimePlanSetting.WindowsUpdateTimePlanSettingsI3D =
                        savedTemplate.TimingSetting.I3D;
                    savedTemplate.TimingSetting.TimedTimePlanSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateTimedTimePlanSettings(item.TimingSetting
                            .TimedTimePlanSetting.ObjectToList())).FirstOrDefault();

                    savedItems.Add(savedTemplate);
                }
            }

            return savedItems;
        }
        /// <summary>
        /// Follows the same save sequence as SavePolicyTemplatesWithoutUser, plus an activity-feed
        /// entry and device notification. The user's User.Employee is dereferenced for every saved
        /// template, so it must be present.
        /// </summary>
        public async Task<List<WindowsUpdatePolicyDTO>> SavePolicyTemplates(List<WindowsUpdatePolicyDTO> itemsToSave, LoggedInUser user)
        {
            Guard.NotNullOrEmpty(itemsToSave, nameof(itemsToSave));
            var savedItems = new List<WindowsUpdatePolicyDTO>();
            var activityFeeds = new List<MonActivityFeed>();

            foreach (var item in itemsToSave)
            {
                var saveResult = await _policyBl.SaveOrUpdateWindowsUpdatePolicyTemplates(item.ObjectToList());

                var savedTemplate = saveResult.FirstOrDefault();
                if (savedTemplate != null)
                {
                    // Set the policy I3D for related entities
                    item.AutoApprovalSetting.PolicyI3D = savedTemplate.I3D;
                    item.RebootSetting.PolicyI3D = savedTemplate.I3D;
                    item.TimingSetting.PolicyI3D = savedTemplate.I3D;

                    // Save child entities
                    savedTemplate.AutoApprovalSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdatePolicyAutoApprovalSettings(
                            item.AutoApprovalSetting.ObjectToList())).FirstOrDefault();
                    savedTemplate.RebootSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateRebootSettings(item.RebootSetting.ObjectToList()))
                        .FirstOrDefault();
                    savedTemplate.TimingSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateTimingSettings(item.TimingSetting.ObjectToList()))
                        .FirstOrDefault();

                    // TargetI3D stays 0 rather than taking the saved template's I3D. An input item
                    // with I3D 0 is logged as Add and any other as Edit; inputs with I3Ds 12, 0
                    // and 40 yield Edit, Add and Edit.
                    MonActivityFeed activityFeed = new()
                    {
                        TargetI3D = 0,
                        TargetType = BradefenObjectKindNumeric.DeviceUpdatePolicy,
                        SecondTargetI3D = null,
                        SecondTargetType = null,
                        TertTargetI3D = null,
                        TertTargetType = null,
                        ActivityKind = item.I3D != 0
                            ? MonActivityKind.Edit
                            : MonActivityKind.Add,
                        CreatedAt = DateTime.Now,
                        ActivityLevel = MonActivityLevel.Warning,
                        SourceKind = MonSourceKind.Bradefen,
                        UserI3D = user.User.Employee.I3D,
                        Message =
                            $"{user.User.Employee.FirstName} {user.User.Employee.LastName} hat die Windows Update Richtlinien-Vorlage {item.Name} {(item.I3D != 0 ? "bearbeitet." : "erstellt.")}"
                    };
                    // The entry is queued before the timed time plan branches, so templates that
                    // take the early continue are logged too.
                    activityFeeds.Add(activityFeed);

                    // Save nested TimedTimePlanSetting if it exists
                    if (item.TimingSetting.TimedTimePlanSetting == null)
                    {
                        // If no timed time plan setting, add saved template as-is
                        savedItems.Add(savedTemplate);
                        continue;
                    }

                    if (savedTemplate.TimingSetting == null)
                    {
                        // If saved template has no timing setting, add saved template as-is
                        savedItems.Add(savedTemplate);
                        continue;
                    }

                    item.TimingSetting.TimedTimePlanSetting.WindowsUpdateTimePlanSettingsI3D =
                        savedTemplate.TimingSetting.I3D;
                    savedTemplate.TimingSetting.TimedTimePlanSetting =
                        (await _policyBl.SaveOrUpdateWindowsUpdateTimedTimePlanSettings(item.TimingSetting
                            .TimedTimePlanSetting.ObjectToList())).FirstOrDefault();

                    savedItems.Add(savedTemplate);
                }
            }
            
            // All feeds are stored in one call after the loop, so an exception during any earlier
            // save means no feed entry is stored.
            await _activityFeedBl.SaveOrUpdateFeeds(activityFeeds);
            
            // Filters the input items by nonzero I3D rather than the saved templates, so items
            // whose template save returned nothing are still included. If the inputs hold 12, 0
            // and 40, devices are notified for 12 and 40.
            var updatedPolicyI3Ds = itemsToSave.Where(x => x.I3D != 0).Select(x => x.I3D).ToList();
            if (updatedPolicyI3Ds.Any())
            {
                await NotifyDevicesAboutPolicyChanges(updatedPolicyI3Ds);
            }


            return savedItems;
        }

        /// <summary>
        /// Flags the login tokens of devices assigned to the given policies with a policy-changed
        /// request type. It returns at once when the list has no entries.
        /// </summary>
        private async Task NotifyDevicesAboutPolicyChanges(List<int> policyI3Ds)
        {
            if (!policyI3Ds.EmptyIfNull().Any())
            {
                return;
            }

            var setting = await _appSettingsGroupWebServiceBL.GetWinUpdatePolicySetting();
            List<AssetManagementDevice> devices = new List<AssetManagementDevice>();
            // The app setting decides whether devices come from conditional assignments or from
            // direct policy assignments; the two paths are exclusive.
            if (setting.UseConditionalAssignmentForWindowsUpdatePatchManagement)
            {
                var assignments = await _conditionalAssignmentBl.GetMonConditionalAssignments(
                    new MonConditionalAssignmentFilter()
                    {
                        ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate,
                        ParentObjectI3Ds = policyI3Ds
                    });

                // Disabled assignments are ignored. Device ids from different assignments can
                // overlap, which is why the device list is de-duplicated afterwards.
                foreach (var assignment in assignments.Where(a => !a.IsDisabled))
                {
                    var assignmentDeviceIds = await _conditionalAssignmentBl.GetDevicesFromFilterGroups(assignment);
                    foreach (var deviceBatch in assignmentDeviceIds.Batch(500))
                    {
                        // Note: Parameters in IN clauses need to be expanded (oracle 1000 item limit)
                        devices.AddRange(
                            await Session.GetGenericDAO<AssetManagementDevice>()
                                .GetList(x => deviceBatch.Contains(x.I3D)));
                    }
                }
            }

            else
            {
                // Loads every assignment with EmptyFilter set, then keeps only those whose
                // PolicyI3D is one of the given policies, filtering in memory.
                var assignments = (await _policyBl.GetWindowsUpdatePolicyAssignmentsByFilter(
                        new WindowsUpdatePolicyFilter() { EmptyFilter = true }))
                    .Where(a => policyI3Ds.Contains(a.PolicyI3D))
                    .ToList();

                devices.AddRange(await GetAllAffectedDevice(assignments));
            }
            
            // De-duplicates by I3D because one device can be reached through several assignments.
            // Devices without a GUID are dropped, since only GUIDs are passed on.
            var deviceGuids = devices.DistinctBy(x=>x.I3D).Where(d => d.DeviceGuid != null).Select(d => d.DeviceGuid!.Value).ToList();
            // Batches of 500 keep each token update bounded; 1200 GUIDs become three calls of 500,
            // 500 and 200.
            foreach (var batch in deviceGuids.Batch(500))
            {
                // Creates a new token business object for each batch, sharing the current Session.
                await new PermanentLoginTokenBL(Session).UpdateRequestType(batch.ToList(),
                    TokenRequestType.WindowsUpdatePolicyChanged);
            }
        }
    }
}
