/*
 * Turns device requests from remote clients into calls on AssetManagementDeviceBL and maps the
 * entities it returns to DTOs; an error Result from the BL reaches the caller with its message.
 * Sort column and search text default to "I3D" and the empty string before they reach the BL. The
 * short, with-OS and active-device lists instead query the session's DAOs directly. QueryDevices
 * builds one NHibernate LINQ query from the short filter, and the applications or operating
 * systems of all found devices are fetched in a second query and grouped by device key. Service
 * work state and server class are set by loading, changing and saving one device.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device;
using TaldaLia.Bradefen.WebServices.Messages;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The device itself as DTO: saving it, its last update and restart, and finding devices, each
/// through <see cref="AssetManagementDeviceBL"/>.
/// </summary>
public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    /// <summary>
    /// The DTO is mapped to the entity, and the BL's Result is returned unchanged.
    /// </summary>
    public Task<Result> SaveAssetManagementDeviceLastUpdateEntity(AssetManagementDeviceLastUpdateEntityDTO lastUpdate)
    {
        return _deviceBL.SaveAssetManagementDeviceLastUpdateEntity(ObjectMapper.Map<AssetManagementDeviceLastUpdateEntityDTO, AssetManagementDeviceLastUpdateEntity>(lastUpdate));
    }

    /// <summary>
    /// Saves the device (a new one when its I3D is 0) and returns it as saved.
    /// </summary>
    public async Task<Result<AssetManagementDeviceDTO>> SaveDevice(AssetManagementDeviceDTO device, LoggedInUser user)
    {
        // The device is mapped to an entity and saved by the BL; the saved entity, not the input,
        // is mapped back for the reply.
        var saved = await _deviceBL.SaveAssetManagementDevice(ObjectMapper.Map<AssetManagementDeviceDTO, AssetManagementDevice>(device));
        // A success without data is treated like an error, so callers never get a success with a
        // null device; the BL's message is passed through.
        if (saved.Status == ResultStatus.Error || saved.Data == null)
        {
            return Result<AssetManagementDeviceDTO>.AsError(saved.Message);
        }
        return Result<AssetManagementDeviceDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(saved.Data));
    }

    public async Task<List<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceBySCNTI(bool? systemCrawlerNeedToInstall, int customerI3D, bool sortDescending, string sortOrderColumn, string searchValue)
    {
        // A null sort column and null search text become "I3D" and "", so the BL gets a column to
        // sort by and a string to search.
        var devices = await _deviceBL.GetAllAssetManagementDeviceBySCNTI(systemCrawlerNeedToInstall, customerI3D, sortDescending, sortOrderColumn ?? "I3D", searchValue ?? "");
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    public async Task<List<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceByCustomer(int customerI3D, bool tpmModuleOnly, bool sortDescending, string sortOrderColumn, string searchValue, LoggedInUser user)
    {
        // The user is passed on to the BL with the same defaults for sort column and search text.
        var devices = await _deviceBL.GetAllAssetManagementDeviceByCustomer(customerI3D, tpmModuleOnly, sortDescending, sortOrderColumn ?? "I3D", searchValue ?? "", user);
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    /// <summary>
    /// One page (or, without paging, all) of the devices that match the filter, with the count of
    /// all matches. A web account only gets devices of its own customer, as in
    /// <see cref="GetAllAssetManagementDeviceByCustomer"/>.
    /// </summary>
    public async Task<AssetManagementDeviceResponseDTO> GetAssetManagementDeviceByFilter(AssetManagementDeviceFilter filter, LoggedInUser user)
    {
        // A null user skips this check. A web account asking for another customer's devices gets
        // an empty page that echoes the requested page and size, and TotalRecords keeps its
        // default.
        if (user != null && user.IsWebAccountLogin && filter.CustomerI3D != user.WebAccount.CustomerI3D)
        {
            return new AssetManagementDeviceResponseDTO { CurrentPage = filter.Page, EntriesPerPage = filter.EntriesPerPage, Result = new List<AssetManagementDeviceDTO>() };
        }
        // All filtering, sorting and paging happen in the BL, which returns the page's devices and
        // the count of all matches as a tuple.
        var (devices, count) = await _deviceBL.GetAssetManagementDeviceByFilter(filter.SystemCrawlerNeedToInstall, filter.SystemCrawlerNeedToUnInstall, filter.CustomerI3D, filter.CustomerSiteI3D,
            filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending, filter.SortOrderColumn ?? "I3D", filter.SearchValue ?? "", filter.DeviceI3Ds, filter.DeviceIds);
        return new AssetManagementDeviceResponseDTO
        {
            TotalRecords = count,
            CurrentPage = filter.Page,
            EntriesPerPage = filter.EntriesPerPage,
            Result = ObjectMapper.Map<List<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices)
        };
    }

    public Task<Result> UpdateAssetManagementDeviceRestart(AssetManagementDeviceRestartUpdateDTO restartOptions, LoggedInUser user)
    {
        return _deviceBL.UpdateAssetManagementDeviceRestart(ObjectMapper.Map<AssetManagementDeviceRestartUpdateDTO, AssetManagementDeviceRestartUpdateEntity>(restartOptions), user);
    }

    /// <summary>
    /// The device with this guid (or, without one, this device id) of the customer (0: any
    /// customer); the short name is not compared.
    /// </summary>
    public async Task<Result<AssetManagementDeviceDTO>> GetDeviceByIdentifier(int deviceId, Guid deviceGuid, int customerI3D, string shortName)
    {
        var found = await _deviceBL.GetDeviceByIdentifier(deviceId, deviceGuid, customerI3D);
        if (found.Status == ResultStatus.Error)
        {
            return Result<AssetManagementDeviceDTO>.AsError(found.Message);
        }
        var device = found.Data;
        // A lookup that succeeds without a match gives a success with null data, so callers must
        // check Data as well as Status.
        return Result<AssetManagementDeviceDTO>.AsSuccess(device == null ? null : ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(device));
    }
    public async Task<List<AssetManagementDeviceDTO>> GetAllDevicesByShortName(string shortName)
    {
        // A null list from the BL is replaced by an empty one before mapping; the two search
        // methods below do the same.
        var devices = await _deviceBL.GetAllDevicesByShortName(shortName) ?? new List<AssetManagementDevice>();
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    public async Task<List<AssetManagementDeviceDTO>> GetAllDevicesByApplicationName(string applicationName)
    {
        var devices = await _deviceBL.GetAllDevicesByApplicationName(applicationName) ?? new List<AssetManagementDevice>();
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    public async Task<List<AssetManagementDeviceDTO>> SearchAssetManagementDeviceBySearchText(string searchText)
    {
        var devices = await _deviceBL.SearchAssetManagementDeviceBySearchText(searchText) ?? new List<AssetManagementDevice>();
        return ObjectMapper.Map<IList<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    /// <summary>
    /// Deletes the devices through <see cref="AssetManagementDeviceBL.DeleteDevicesByI3Ds"/>: one result per device found.
    /// </summary>
    public async Task<Result<List<ResultDTO<int>>>> DeleteDevicesByI3Ds(List<int> deviceI3Ds, LoggedInUser user)
    {
        // A BL error becomes an error of the list type with the same message.
        var deleted = await _deviceBL.DeleteDevicesByI3Ds(deviceI3Ds, user);
        if (deleted.Status == ResultStatus.Error)
        {
            return Result<List<ResultDTO<int>>>.AsError(deleted.Message);
        }
        // Each per-device Result is converted with ToResultDTO, in the BL's order.
        return Result<List<ResultDTO<int>>>.AsSuccess(deleted.Data.Select(r => r.ToResultDTO()).ToList());
    }

    /// <summary>
    /// The devices (not deleted) matching every value the filter sets, each with its applications. The filter's
    /// TemplateI3D names no device property and does not restrict.
    /// </summary>
    public async Task<List<AssetManagementDeviceShortDTO>> GetAssetManagementDeviceShortDtos(AssetManagementDeviceShortFilter filter)
    {
        // The devices are loaded first so their keys can drive a single applications query instead
        // of one query per device.
        var devices = await QueryDevices(filter).ToListAsync();
        var deviceI3Ds = devices.Select(d => d.I3D).ToList();
        // ToLookup groups the applications by device. Indexing it with a key that has no
        // applications yields an empty sequence, so such devices get an empty ApplicationList.
        var applications = (await Session.GetGenericDAO<AssetManagementApplication>().GetList(a => deviceI3Ds.Contains(a.DeviceI3D)))
            .ToLookup(a => a.DeviceI3D);
        // Devices without a customer are reported with CustomerI3D 0.
        return devices.Select(d => new AssetManagementDeviceShortDTO
        {
            I3D = d.I3D,
            CustomerI3D = d.CustomerI3D ?? 0,
            ShortName = d.ShortName,
            DeviceClass = d.DeviceClass,
            IsSystemCralwerInstalled = d.IsSystemCralwerInstalled,
            ApplicationList = applications[d.I3D]
                .Select(a => new AssetManagementApplicationShortDTO { I3D = (int)a.I3D, DisplayName = a.DisplayName, Version = a.Version, Is64Bit = a.Is64Bit })
                .ToList()
        }).ToList();
    }

    /// <summary>
    /// The devices (not deleted) of the filter's keys and customers, each with its reported operating systems.
    /// </summary>
    public async Task<Result<List<AssetManagementDeviceWithOsDTO>>> GetAssetManagementDeviceWithOsList(AssetManagementDeviceWithOsFilter filter)
    {
        // A null filter or an empty key list leaves that condition out: null here means no
        // restriction, so a null filter returns every device that is not deleted.
        var i3Ds = filter?.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        // Customer keys are cast to int? for the Contains check against the device's CustomerI3D,
        // which the ?? 0 below shows to be nullable.
        var customerI3Ds = filter?.CustomerI3Ds is { Count: > 0 } ? filter.CustomerI3Ds.Select(c => (int?)c).ToList() : null;
        var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => !d.Deleted
            && (i3Ds == null || i3Ds.Contains(d.I3D))
            && (customerI3Ds == null || customerI3Ds.Contains(d.CustomerI3D)));
        var deviceI3Ds = devices.Select(d => d.I3D).ToList();
        // The operating systems of all found devices come in one query and are grouped by device;
        // a device with none gets an empty ReportedOsList.
        var systems = (await Session.GetGenericDAO<AssetManagementOS>().GetList(o => deviceI3Ds.Contains(o.DeviceI3D))).ToLookup(o => o.DeviceI3D);
        return Result<List<AssetManagementDeviceWithOsDTO>>.AsSuccess(devices.Select(d => new AssetManagementDeviceWithOsDTO
        {
            I3D = d.I3D,
            CustomerI3D = d.CustomerI3D ?? 0,
            ShortName = d.ShortName,
            DeviceClass = d.DeviceClass,
            ReportedOsList = systems[d.I3D].Select(o => ObjectMapper.Map<AssetManagementOS, AssetManagementOsShortDTO>(o)).ToList()
        }).ToList());
    }

    /// <summary>
    /// The devices (not deleted) matching every value the short filter sets.
    /// </summary>
    public async Task<List<AssetManagementDeviceDTO>> GetAllActiveAssetManagementDevicesFromCustomer(AssetManagementDeviceShortFilter filter)
    {
        // Shares QueryDevices with the short DTO list, but maps full device DTOs and loads no
        // applications.
        var devices = await QueryDevices(filter).ToListAsync();
        return ObjectMapper.Map<List<AssetManagementDevice>, List<AssetManagementDeviceDTO>>(devices);
    }

    public async Task UpdateAssetManagementDeviceServiceWorkState(int deviceI3D, ServiceWorkStatusType serviceWorkStatus)
    {
        var dao = Session.GetGenericDAO<AssetManagementDevice>();
        // An unknown key does nothing, and the method has no result to tell the caller.
        var device = await dao.GetById(deviceI3D);
        if (device != null)
        {
            device.ServiceWorkStatus = serviceWorkStatus;
            await dao.SaveOrUpdate(device);
        }
    }

    /// <summary>
    /// Makes the device a server: its DeviceClass becomes "Server", the class the server checks and statistics read.
    /// </summary>
    public async Task ElevateAssetManagementDeviceToServer(int deviceI3D, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<AssetManagementDevice>();
        var device = await dao.GetById(deviceI3D);
        // An unknown key leaves everything as is; otherwise only DeviceClass is changed before the
        // save.
        if (device != null)
        {
            device.DeviceClass = "Server";
            await dao.SaveOrUpdate(device);
        }
    }

    private IQueryable<AssetManagementDevice> QueryDevices(AssetManagementDeviceShortFilter filter)
    {
        // Deleted devices are excluded first, so every path, including a null filter, keeps this
        // condition.
        var query = Session.GetGenericDAO<AssetManagementDevice>().Query().Where(d => !d.Deleted);
        if (filter == null)
        {
            return query;
        }
        // CustomerIdList and CustomerI3D both apply when set: the list [1, 2] with CustomerI3D 3
        // matches no device, while a CustomerI3D of 0 or less adds no condition.
        if (filter.CustomerIdList is { Count: > 0 })
        {
            // Cast to int? so that Contains compares with the nullable CustomerI3D.
            var customerI3Ds = filter.CustomerIdList.Select(c => (int?)c).ToList();
            query = query.Where(d => customerI3Ds.Contains(d.CustomerI3D));
        }
        if (filter.CustomerI3D > 0)
        {
            query = query.Where(d => d.CustomerI3D == filter.CustomerI3D);
        }
        if (filter.CustomerSiteI3D > 0)
        {
            query = query.Where(d => d.CustomerSiteI3D == filter.CustomerSiteI3D);
        }
        // Devices with no site are those with a null or 0 site key. Combined with CustomerSiteI3D
        // 5, this matches nothing.
        if (filter.WithoutCustomerSite)
        {
            query = query.Where(d => d.CustomerSiteI3D == null || d.CustomerSiteI3D == 0);
        }
        // ShortName and DeviceClass are compared for equality, not as substrings.
        if (!string.IsNullOrEmpty(filter.ShortName))
        {
            query = query.Where(d => d.ShortName == filter.ShortName);
        }
        if (!string.IsNullOrEmpty(filter.DeviceClass))
        {
            query = query.Where(d => d.DeviceClass == filter.DeviceClass);
        }
        if (filter.DeviceClassNotEqual is { Count: > 0 })
        {
            var excluded = filter.DeviceClassNotEqual.ToList();
            query = query.Where(d => !excluded.Contains(d.DeviceClass));
        }
        return query;
    }
}
