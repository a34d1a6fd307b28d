/*
 * Reads, saves and deletes Windows update special product settings, and works out which of them
 * apply to one device. Reads and deletes share one query builder that narrows by keys, update
 * GUIDs, customers and sites. Saves map each DTO to an entity and store them one at a time. The
 * device methods load the device and return an error when it is missing; otherwise one query
 * collects the settings of all four scopes, and every result is mapped back to DTOs.
 */
using Bradefen.BusinessLogic.WebServices;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Device;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;

namespace Bradefen.BusinessLogic;

/// <summary>
/// Settings for special Windows update products (allow, ignore, install manually), stored for all devices, a customer,
/// a customer site or a single device.
/// </summary>
public class AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL : BaseBL
{
    public AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing.
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>> GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(WindowsUpdateSpecialProductSettingsFilter filter)
    {
        // The query runs here once, and the entities it returns are mapped to DTOs as one list.
        return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsSuccess(ToDTOs(await Filter(filter).ToListAsync()));
    }

    public async Task<Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>> SaveOrUpdateAssetManagementWindowsUpdateSpecialProductSettings(List<AssetManagementWindowsUpdateSpecialProductSettingsDTO> settings)
    {
        var saved = new List<AssetManagementWindowsUpdateSpecialProductSettings>();
        // A null list saves nothing and succeeds with an empty list; the result holds DTOs of what
        // SaveOrUpdate returned, in input order.
        foreach (var setting in settings ?? new List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>())
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementWindowsUpdateSpecialProductSettings>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementWindowsUpdateSpecialProductSettingsDTO, AssetManagementWindowsUpdateSpecialProductSettings>(setting)));
        }

        return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsSuccess(ToDTOs(saved));
    }

    public async Task<Result> DeleteAssetManagementWindowsUpdateSpecialProductSettingsByFilter(WindowsUpdateSpecialProductSettingsFilter filter)
    {
        // Keys are read first and the delete runs by key, so it removes exactly the rows the
        // filter selected; with no match the delete call is skipped. A null filter, or one with no
        // list set, selects every setting.
        var i3Ds = await Filter(filter).Select(s => s.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementWindowsUpdateSpecialProductSettings>().Delete(s => i3Ds.Contains(s.I3D));
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// The settings that apply to the device: those for all devices, for its customer, for its customer site and for the device itself.
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>> GetAllDeviceRelevantExcludedWindowsUpdatesSettings(int deviceI3D)
    {
        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D);
        if (device == null)
        {
            return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsError($"Device {deviceI3D} not found.");
        }

        return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsSuccess(ToDTOs(await GetDeviceRelevantSettings(device)));
    }

    /// <summary>
    /// Of the settings that apply to the device, those that keep an update from being installed automatically: set to
    /// ignore or to install manually (in general, for servers or for workstations).
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>> GetNotAllowedOrManualDeviceRelevantExcludedWindowsUpdatesSettings(int deviceI3D)
    {
        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D);
        if (device == null)
        {
            return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsError($"Device {deviceI3D} not found.");
        }

        // A setting is kept when its general, server or workstation field blocks automatic
        // installation; for example, Settings null with ServerSettings Manually is kept.
        var settings = (await GetDeviceRelevantSettings(device))
            .Where(s => IsNotAllowedOrManual(s.Settings) || IsNotAllowedOrManual(s.ServerSettings) || IsNotAllowedOrManual(s.WorkstationSettings))
            .ToList();
        return Result<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>.AsSuccess(ToDTOs(settings));
    }

    private static bool IsNotAllowedOrManual(WindowsUpdateSpecialProductSettingsEnum? setting)
    {
        // Only Ignore and Manually count; null, meaning the field is not set, and any other value
        // give false.
        return setting is WindowsUpdateSpecialProductSettingsEnum.Ignore or WindowsUpdateSpecialProductSettingsEnum.Manually;
    }

    private Task<List<AssetManagementWindowsUpdateSpecialProductSettings>> GetDeviceRelevantSettings(AssetManagementDevice device)
    {
        var customerI3D = device.CustomerI3D;
        var siteI3D = device.CustomerSiteI3D;
        var deviceI3D = device.I3D;
        // Each clause matches one scope, and the null checks keep the scopes apart: a site row has
        // no device, a customer row has neither device nor site, and a global row has none of the
        // three. For device 7 of customer 3 at site 5 this returns rows for device 7, device-less
        // rows for site 5, rows with only customer 3, and rows with no key at all; a row for
        // device 8 at site 5 is left out. A device without a site matches no site row.
        return Session.GetGenericDAO<AssetManagementWindowsUpdateSpecialProductSettings>().Query()
            .Where(s => s.DeviceI3D == deviceI3D
                        || (s.DeviceI3D == null && s.CustomerSiteI3D != null && s.CustomerSiteI3D == siteI3D)
                        || (s.DeviceI3D == null && s.CustomerSiteI3D == null && s.CustomerI3D != null && s.CustomerI3D == customerI3D)
                        || (s.DeviceI3D == null && s.CustomerSiteI3D == null && s.CustomerI3D == null))
            .ToListAsync();
    }

    private IQueryable<AssetManagementWindowsUpdateSpecialProductSettings> Filter(WindowsUpdateSpecialProductSettingsFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementWindowsUpdateSpecialProductSettings>().Query();
        // Each list given adds one condition and they combine with AND; an empty list, unlike a
        // null one, matches nothing.
        if (filter?.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter?.UpdateGUIDs != null) query = query.Where(s => filter.UpdateGUIDs.Contains(s.UpdateGUID));
        if (filter?.CustomerI3Ds != null) query = query.Where(s => filter.CustomerI3Ds.Contains(s.CustomerI3D));
        if (filter?.CustomerSiteI3Ds != null) query = query.Where(s => filter.CustomerSiteI3Ds.Contains(s.CustomerSiteI3D));
        return query;
    }

    private static List<AssetManagementWindowsUpdateSpecialProductSettingsDTO> ToDTOs(List<AssetManagementWindowsUpdateSpecialProductSettings> settings)
    {
        return ObjectMapper.Map<List<AssetManagementWindowsUpdateSpecialProductSettings>, List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>(settings);
    }
}
