using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;

/// <summary>
/// Puts the update lists of the Windows update collection together.
/// </summary>
public static class WindowsUpdateCollectionHelper
{
    /// <summary>
    /// One entry per update, in the order given, with the categories it is linked to (only those in the given
    /// category list).
    /// </summary>
    public static List<WindowsUpdateDeviceDTO> GenerateUpdateData(List<WindowsUpdateDTO> updates, List<WindowsUpdateCategoryDTO> categories,
        List<WindowsUpdateCategoryToUpdateDTO> categoryToUpdates)
    {
        var categoriesByI3D = categories.ToDictionary(c => c.I3D);
        var linksByUpdate = categoryToUpdates.ToLookup(l => l.WindowsUpdateI3D);

        return updates.Select(update => new WindowsUpdateDeviceDTO
        {
            // The collection's readers key an entry by the update's I3D.
            I3D = update.I3D,
            Update = update,
            Categories = linksByUpdate[update.I3D]
                .Where(l => categoriesByI3D.ContainsKey(l.WindowsUpdateCategoryI3D))
                .Select(l => categoriesByI3D[l.WindowsUpdateCategoryI3D])
                .ToList()
        }).ToList();
    }
    /// <summary>
    /// The assignment that holds for a device: its own, else the most specific one of its customer (site, device
    /// class) or the global ones.
    /// </summary>
    public static WindowsUpdatePolicyAssignmentDTO? GetAssignmentForDevice(AssetManagementDevice device, List<WindowsUpdatePolicyAssignmentDTO> assignments)
    {
        ChecklistVirtualObjectKind? category = GetDeviceCategory(device);
        // Chosen reading: the order of the old per-device policy lookup, device first, then site, device class, customer, global.
        return assignments.EmptyIfNull()
            .Where(x => x.DeviceI3D == device.I3D
                     || (x.DeviceI3D == null
                         && (x.IsGlobal || x.CustomerI3D == device.CustomerI3D)
                         && (x.CustomerSiteI3D == null || x.CustomerSiteI3D == device.CustomerSiteI3D)
                         && (x.DeviceCategory == null || x.DeviceCategory == category)))
            .OrderByDescending(x => x.DeviceI3D != null)
            .ThenByDescending(x => !x.IsGlobal)
            .ThenByDescending(x => x.CustomerSiteI3D != null)
            .ThenByDescending(x => x.DeviceCategory != null)
            .FirstOrDefault();
    }

    /// <summary>
    /// Whether an update row of a device is kept under the chosen policy kinds: without a policy, with an inactive one,
    /// or as approved automatically, manually or ignored.
    /// </summary>
    public static bool IsUpdateAllowed(WindowsUpdateDeviceDTO update, List<WindowsUpdateJobDTO> jobs, WindowsUpdatePolicyDTO? policy,
        List<AssetManagementWindowsUpdateSpecialProductSettingsDTO> specialProducts, AssetManagementDevice device,
        bool automatic, bool manual, bool ignore, bool updatesWithInactivePolicy, bool updatesWithoutPolicy)
    {
        if (policy == null)
        {
            return updatesWithoutPolicy;
        }

        if (policy.Setting != PatchSetting.PolicyActive)
        {
            return updatesWithInactivePolicy;
        }

        // Chosen reading: an update with a job on its device was approved by hand.
        if (jobs.EmptyIfNull().Any(x => x.DeviceI3D == device.I3D && x.UpdateID == update.Update?.UpdateID))
        {
            return manual;
        }

        // Chosen reading: a special product setting of the update (the device's, its site's, its customer's or a general
        // one, with the setting of its device class) decides before the policy; NoAction leaves it to the policy.
        var special = specialProducts.EmptyIfNull()
            .Where(x => x.UpdateGUID == update.Update?.UpdateID
                     && (x.DeviceI3D == null || x.DeviceI3D == device.I3D)
                     && (x.CustomerSiteI3D == null || x.CustomerSiteI3D == device.CustomerSiteI3D)
                     && (x.CustomerI3D == null || x.CustomerI3D == device.CustomerI3D))
            .OrderByDescending(x => x.DeviceI3D != null).ThenByDescending(x => x.CustomerSiteI3D != null).ThenByDescending(x => x.CustomerI3D != null)
            .Select(x => GetDeviceCategory(device) switch
            {
                ChecklistVirtualObjectKind.Server => x.ServerSettings ?? x.Settings,
                ChecklistVirtualObjectKind.Workstation => x.WorkstationSettings ?? x.Settings,
                _ => x.Settings
            })
            .FirstOrDefault(x => x != null && x != WindowsUpdateSpecialProductSettingsEnum.NoAction);
        if (special != null)
        {
            return special switch
            {
                WindowsUpdateSpecialProductSettingsEnum.Allow => automatic,
                WindowsUpdateSpecialProductSettingsEnum.Ignore => ignore,
                _ => manual
            };
        }

        // Chosen reading: the update's MSRC severity picks the policy's approval setting; an unknown severity is "other".
        var approval = policy.AutoApprovalSetting;
        AutoApprovalSettings? setting = approval == null ? null : (update.Update?.MsrcSeverity ?? string.Empty).ToLowerInvariant() switch
        {
            "critical" => approval.Critical,
            "important" => approval.Important,
            "moderate" => approval.Moderate,
            "low" => approval.Low,
            _ => approval.Other
        };
        return setting switch
        {
            AutoApprovalSettings.Allow => automatic,
            AutoApprovalSettings.Ignore => ignore,
            _ => manual
        };
    }

    private static ChecklistVirtualObjectKind? GetDeviceCategory(AssetManagementDevice device)
    {
        return string.Equals(device.DeviceClass, "Server", StringComparison.OrdinalIgnoreCase) ? ChecklistVirtualObjectKind.Server
            : string.Equals(device.DeviceClass, "Workstation", StringComparison.OrdinalIgnoreCase) ? ChecklistVirtualObjectKind.Workstation
            : null;
    }
}
