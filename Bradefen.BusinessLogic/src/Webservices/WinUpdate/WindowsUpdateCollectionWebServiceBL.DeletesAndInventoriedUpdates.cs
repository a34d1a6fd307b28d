using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    public async Task DeletePolicyTemplateByI3D(int i3d)
    {
        // Policy I3Ds must be positive.
        Guard.NotNegativeOrZero(i3d);

        // Check if module uses condition for configuration
        WindowsUpdatePolicySettingDTO? moduleMode = await _appSettingsGroupWebServiceBL.GetWinUpdatePolicySetting();
        // The setting decides where assignments live, so only one of the two stores is cleared:
        // conditional assignments or direct policy assignments.
        if (moduleMode.UseConditionalAssignmentForWindowsUpdatePatchManagement)
        {
            await new MonConditionalAssignmentBL(Session).DeleteMonConditionalAssignments(new MonConditionalAssignmentFilter
            {
                ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate,
                ParentObjectI3Ds = i3d.ObjectToList(),
            });
        }
        else
        {
            await _policyBl.DeleteWindowsUpdatePolicyAssignmentsByFilter(new WindowsUpdatePolicyFilter
            {
                PolicyI3D = i3d,
            });
        }

        // Check if policy exists
        WindowsUpdatePolicyDTO? policyTemplate = await _policyBl.GetWindowsUpdatePolicyTemplateByI3D(i3d);

        // Assignments are removed before this check, so they are deleted even when the template
        // itself no longer exists.
        if (policyTemplate == null)
        {
            return;
        }

        // Delete policy
        await _policyBl
            .DeleteWindowsUpdatePolicyTemplateByI3D(i3d);

        // Check if approval setting exists
        WindowsUpdatePolicyAutoApprovalSettingDTO? approvalSetting = await _policyBl.GetWindowsUpdatePolicyAutoApprovalSettingByTemplateI3D(i3d);

        if (approvalSetting != null)
        {
            await _policyBl
                .DeleteWindowsUpdatePolicyAutoApprovalSettingByI3D(approvalSetting.I3D);
        }

        // Check if reboot setting exists
        WindowsUpdateRebootSettingDTO? rebootSetting = await _policyBl.GetWindowsUpdateRebootSettingByTemplateI3D(i3d);

        if (rebootSetting != null)
        {
            await _policyBl
                .DeleteWindowsUpdateRebootSettingByI3D(rebootSetting.I3D);
        }

        // Check if timing setting exists
        WindowsUpdateTimingSettingDTO? timingSetting = await _policyBl.GetWindowsUpdateTimingSettingByTemplateI3D(i3d);
        if (timingSetting != null)
        {
            await _policyBl
                .DeleteWindowsUpdateTimingSettingByI3D(timingSetting.I3D);

            // The timed time-plan is looked up by the timing setting's I3D. That value is still
            // held in memory after the timing setting row is deleted.
            WindowsUpdateTimedTimePlanSettingDTO? timedTimeplanSetting = await _policyBl.GetWindowsUpdateTimedTimePlanSettingByTimingSettingI3D(timingSetting.I3D);
            if (timedTimeplanSetting != null)
            {
                await _policyBl
                    .DeleteWindowsUpdateTimedTimePlanSettingByI3D(timedTimeplanSetting.I3D);
            }
        }
    }

    public async Task DeleteWindowsUpdatePolicyAssignmentsByFilter(WindowsUpdatePolicyFilter filter)
    {
        Guard.NotNull(filter);
        Guard.Not(!filter.EmptyFilter ? filter.Global is null
                                       && filter.CustomerI3D is null
                                       && filter.CustomerSiteI3D is null
                                       && filter.DeviceCategory is null
                                       && filter.DeviceI3D is null : true, "Filter must not be empty");

        await _policyBl
            .DeleteWindowsUpdatePolicyAssignmentsByFilter(filter);
    }

    public async Task DeleteWindowsUpdatePolicyAssignmentsByI3Ds(List<long> i3ds)
    {
        // An empty list is rejected rather than treated as a no-op.
        Guard.NotNullOrEmpty(i3ds);

        await _policyBl
            .DeleteWindowsUpdatePolicyAssignmentsByI3Ds(i3ds);
    }

    public async Task SaveInventoriedUpdates(List<WindowsUpdateDeviceDTO> inventoriedUpdates, int deviceI3D)
    {
        // An empty inventory is rejected, so obsolete marking only runs when the device reported
        // at least one update.
        Guard.NotNullOrEmpty(inventoriedUpdates);
        Guard.NotNegativeOrZero(deviceI3D);

        // Get all update GUIDs, this list may contain duplicate UpdateIds because a single update can be downloaded and installed multiple times by an autoamtion setting
        List<string> updateGuidsToSave = inventoriedUpdates.Where(x => x?.Update != null).DistinctBy(x => x.Update.UpdateID).Select(x => x.Update.UpdateID).ToList();
        List<WindowsUpdateDTO> alreadyStoredWindowsUpdates = new();

        // Stored updates are looked up in batches of at most 500 IDs per query. For example, 1,200
        // IDs give three queries of 500, 500 and 200.
        foreach (List<string> batchOfUpdateGuids in updateGuidsToSave.Batch(500))
        {
            List<WindowsUpdateDTO>? windowsUpdates = await _updateBL.GetWindowsUpdatesByFilter(new WindowsUpdateFilter
            {
                UpdateIDs = batchOfUpdateGuids,
            });

            if (windowsUpdates.Any())
            {
                alreadyStoredWindowsUpdates.AddRange(windowsUpdates);
            }
        }

        // Entries of any state for this device are loaded to reuse existing device-information
        // rows; only the Pending ones among them are checked for updates that should become obsolete.
        List<WindowsUpdateDeviceInformationDTO>? previouslyAssignedUpdates = await _updateDeviceInfoBL
            .GetWindowsUpdateDeviceInformationByFilter(new WindowsUpdateDeviceInformationFilter
            {
                DeviceI3Ds = deviceI3D.ObjectToList(),
            });

        foreach (WindowsUpdateDeviceDTO update in inventoriedUpdates.Where(update => update.Update != null))
        {
            await SaveUpdate(
                update,
                alreadyStoredWindowsUpdates,
                previouslyAssignedUpdates,
                deviceI3D);
        }

        // These updates do not exist anymore set status to obsolete in Bradefen as well otherwise the device will never be shown as updates needed
        // I.e. Cumulative Update is downloaded and the source update is not inventoried anymore by the Windows API
        List<WindowsUpdateDeviceInformationDTO>? updatesPreviouslyAssignedButNotToInventoriedAnyMore = previouslyAssignedUpdates.Where(x => x.InstallStatus == WindowsUpdateInstallState.NotInstalled && !alreadyStoredWindowsUpdates.Any(y => y.UpdateID == x.UpdateID)).ToList();
        // Skip the save call when no pending entry needs to change.
        if (!updatesPreviouslyAssignedButNotToInventoriedAnyMore.Any())
        {
            return;
        }

        foreach (WindowsUpdateDeviceInformationDTO updatePreviouslyAssignedButNotToInventoriedAnyMore in updatesPreviouslyAssignedButNotToInventoriedAnyMore)
        {
            updatePreviouslyAssignedButNotToInventoriedAnyMore.InstallStatus = WindowsUpdateInstallState.Obsolete;
        }

        await _updateDeviceInfoBL
            .SaveOrUpdateWindowsUpdateDeviceInformation(updatesPreviouslyAssignedButNotToInventoriedAnyMore);
    }

    private async Task SaveUpdate(WindowsUpdateDeviceDTO updateToSave, List<WindowsUpdateDTO> alreadyStoredWindowsUpdates, List<WindowsUpdateDeviceInformationDTO> previouslyAssignedUpdates, int deviceI3D)
    {
        Guard.NotNull(updateToSave);
        Guard.NotNegativeOrZero(deviceI3D);

        // Check if update is already stored in Bradefen
        WindowsUpdateDTO? existingUpdateAlreadyStored = alreadyStoredWindowsUpdates.FirstOrDefault(x => x.UpdateID == updateToSave.Update.UpdateID);

        int updateI3D;
        // An update already stored is not saved again; only its I3D is reused.
        if (existingUpdateAlreadyStored != null)
        {
            // If already stored we use the I3D to update the related device information
            updateI3D = existingUpdateAlreadyStored.I3D;

            // Check if this update was assigned to the device before and has already been downloaded or installed, if so we update the status of the device information else we insert it again
            WindowsUpdateDeviceInformationDTO? alreadyStoredInformation = previouslyAssignedUpdates.FirstOrDefault(x => x.UpdateID == existingUpdateAlreadyStored.UpdateID);
            // Reusing the I3D of the existing row makes the later save update that row instead of
            // inserting a second one for the same update and device.
            if (alreadyStoredInformation != null)
            {
                // By updating the device information with the I3D of the existing information it gets updated instead of inserting new
                updateToSave.DeviceInformation.I3D = alreadyStoredInformation.I3D;
            }
        }
        else
        {
            WindowsUpdateDTO? updateStoredResult = await _updateBL
                .SaveOrUpdateWindowsUpdate(updateToSave.Update);

            // If the update could not be saved there is no I3D to link, so device information and
            // categories are skipped for this update.
            if (updateStoredResult == null)
            {
                return;
            }

            updateI3D = updateStoredResult.I3D;
        }
        
        // Save update device policy information
        await SaveUpdateDeviceInformation(updateI3D, deviceI3D, updateToSave.DeviceInformation);

        // SaveCategories rejects an empty list, so it is only called when categories exist.
        if (updateToSave.Categories.Any())
        {
            // Save categories
            await SaveCategories(updateI3D, updateToSave.Categories);
        }
    }


    private async Task SaveUpdateDeviceInformation(int updateI3D, int deviceI3D, WindowsUpdateDeviceInformationDTO deviceInformation)
    {
        Guard.NotNull(deviceInformation);
        Guard.NotNegativeOrZero(updateI3D);
        Guard.NotNegativeOrZero(deviceI3D);

        // The device information is linked to the stored update and the device here, whichever
        // branch supplied the update I3D.
        deviceInformation.WinUpdateI3D = updateI3D;
        deviceInformation.DeviceI3D = deviceI3D;

        await _updateDeviceInfoBL
            .SaveOrUpdateWindowsUpdateDeviceInformation(deviceInformation.ObjectToList());
    }

    private async Task SaveCategories(int updateI3D, List<WindowsUpdateCategoryDTO> categories)
    {
        Guard.NotNullOrEmpty(categories);
        Guard.NotNegativeOrZero(updateI3D);

        // Get all existing categories
        List<WindowsUpdateCategoryDTO>? existingCategories = await _categoryBl
            .GetWindowsCategoriesByFilter(new WindowsUpdateCategoryFilter());

        // Filter out unsaved categories and save them
        List<WindowsUpdateCategoryDTO>? categoriesToSave = categories.EmptyIfNull().Where(x => !existingCategories.Select(y => y.CategoryGUID).Contains(x.CategoryGUID)).ToList();
        if (categoriesToSave.Any())
        {
            // Newly saved categories are added to the in-memory list so the First lookup below can
            // resolve their I3D. Without this, First would throw for any new category.
            existingCategories.AddRange((await _categoryBl.SaveOrUpdateWindowsUpdateCategories(categoriesToSave)).EmptyIfNull());
        }

        // Get all category to update assignments for the update
        List<WindowsUpdateCategoryToUpdateDTO>? existingCategoryToUpdates = await _categoryAssignmentBl
            .GetWindowsUpdateCategoryToUpdatesByWinUpdateI3D(updateI3D);

        List<WindowsUpdateCategoryToUpdateDTO> categoryToUpdatesToSave = [];

        // Save all missing assignments.
        foreach (WindowsUpdateCategoryDTO category in categories)
        {
            int categoryI3D = existingCategories.First(x => x.CategoryGUID.Equals(category.CategoryGUID)).I3D;

            // An assignment is only added when this update and category pair is not linked yet, so
            // repeated inventories do not create duplicate links.
            if (existingCategoryToUpdates.EmptyIfNull().FirstOrDefault(x => x.WindowsUpdateI3D == updateI3D && x.WindowsUpdateCategoryI3D == categoryI3D) == null)
            {
                categoryToUpdatesToSave.Add(new WindowsUpdateCategoryToUpdateDTO
                {
                    WindowsUpdateCategoryI3D = categoryI3D, 
                    WindowsUpdateI3D = updateI3D, 
                });
            }
        }
        
        // The save call is skipped when every category was already assigned.
        if (categoryToUpdatesToSave.Any())
        {
            await _categoryAssignmentBl
                .SaveOrUpdateWindowsUpdateCategoryToUpdates(categoryToUpdatesToSave);
        }
    }

    private async Task SaveBundledUpdates(int parentUpdateI3D, int deviceI3D, List<WindowsUpdateDTO> updates, List<WindowsUpdateDeviceInformationDTO> previouslyAssignedUpdates, List<WindowsUpdateDeviceDTO> bundledUpdates)
    {
        Guard.NotNullOrEmpty(bundledUpdates);
        Guard.NotNegativeOrZero(parentUpdateI3D);
        Guard.NotNegativeOrZero(deviceI3D);

        // Use foreach for now, normally bundled updates will only exist for Cumulative Updates which appear rarely
        foreach (WindowsUpdateDeviceDTO bundledUpdate in bundledUpdates.EmptyIfNull())
        {
            // Each bundled update is linked to its parent before it is saved through the same path
            // as a top-level update.
            bundledUpdate.Update.BundledUpdateI3D = parentUpdateI3D;

            await SaveUpdate(
                bundledUpdate, 
                updates, 
                previouslyAssignedUpdates,
                deviceI3D);
        }
    }
}
