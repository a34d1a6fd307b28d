using System.Globalization;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.CustomerDashboard;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The numbers and lists of a customer's documentation dashboard, over the customer's inventoried devices that are not
/// deleted.
/// </summary>
public class CustomerDashboardWebServiceBL : BaseBL
{
    public CustomerDashboardWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The number of devices per device class (the kind).
    /// </summary>
    public async Task<Result<List<DocuboardDashboardInventoryDTO>>> GetDocuboardDashboardInvetoryData(int customerI3D)
    {
        var devices = await GetDevices(customerI3D);
        return Result<List<DocuboardDashboardInventoryDTO>>.AsSuccess(devices.GroupBy(d => d.DeviceClass)
            .Select(g => new DocuboardDashboardInventoryDTO { Kind = g.Key, DeviceCount = g.Count() }).ToList());
    }

    /// <summary>
    /// The licence keys of the devices' applications: one row per application that carries a key (reading chosen here:
    /// an application with a licence key is an office product of the dashboard).
    /// </summary>
    public async Task<Result<List<DocuboardDashboardLicensesDTO>>> GetDocuboardDashboardLicensesByCustomerI3D(int customerI3D)
    {
        var devices = (await GetDevices(customerI3D)).ToDictionary(d => d.I3D);
        var deviceI3Ds = devices.Keys.ToList();
        var applications = await Session.Query<AssetManagementApplication>()
            .Where(a => deviceI3Ds.Contains(a.DeviceI3D) && a.LicenseKey != null && a.LicenseKey != "").ToListAsync();
        return Result<List<DocuboardDashboardLicensesDTO>>.AsSuccess(applications.Select(a => new DocuboardDashboardLicensesDTO
        {
            CustomerI3D = customerI3D, ShortName = devices[a.DeviceI3D].ShortName, DeviceClass = devices[a.DeviceI3D].DeviceClass,
            Office = a.DisplayName, OfficeKey = a.LicenseKey, Version = a.Version
        }).ToList());
    }

    /// <summary>
    /// The Windows licence of each device: its operating system's name, version, key and licence type.
    /// </summary>
    public async Task<Result<List<DocuboardDashboardLicensesDTO>>> GetDocuboardDashboardWindowsLicensesByCustomerI3D(int customerI3D)
    {
        var devices = (await GetDevices(customerI3D)).ToDictionary(d => d.I3D);
        var deviceI3Ds = devices.Keys.ToList();
        var systems = await Session.Query<AssetManagementOS>().Where(o => deviceI3Ds.Contains(o.DeviceI3D)).ToListAsync();
        return Result<List<DocuboardDashboardLicensesDTO>>.AsSuccess(systems.Select(o => new DocuboardDashboardLicensesDTO
        {
            CustomerI3D = customerI3D, ShortName = devices[o.DeviceI3D].ShortName, DeviceClass = devices[o.DeviceI3D].DeviceClass,
            WindowsName = o.ReportedOS, Version = o.Version, WindowsKey = o.LicenseKey, WindowsLicenseType = o.LicenseType
        }).ToList());
    }

    /// <summary>
    /// The applications installed on the customer's devices, one row per device and application.
    /// </summary>
    public async Task<Result<List<DocuboardDashboardApplicationDTO>>> GetDocuboardDashboardApplicationByCustomerI3D(int customerI3D)
    {
        var devices = (await GetDevices(customerI3D)).ToDictionary(d => d.I3D);
        var deviceI3Ds = devices.Keys.ToList();
        var applications = await Session.Query<AssetManagementApplication>().Where(a => deviceI3Ds.Contains(a.DeviceI3D)).ToListAsync();
        return Result<List<DocuboardDashboardApplicationDTO>>.AsSuccess(applications.Select(a => new DocuboardDashboardApplicationDTO
        {
            CustomerI3D = customerI3D, ShortName = devices[a.DeviceI3D].ShortName, DisplayName = a.DisplayName, Publisher = a.Publisher, Version = a.Version
        }).ToList());
    }

    /// <summary>
    /// The customer's devices as tree entries (kind device, name and class).
    /// </summary>
    public async Task<Result<List<AssetManagementDeviceTreeOverviewDTO>>> GetAllDevicesOverviewsByCustomerI3D(int customerI3D)
    {
        var devices = await GetDevices(customerI3D);
        return Result<List<AssetManagementDeviceTreeOverviewDTO>>.AsSuccess(devices.Select(d => new AssetManagementDeviceTreeOverviewDTO
        {
            I3D = d.I3D, BradefenObjectKind = BradefenObjectKindNumeric.AssetManagementDeviceClass, ObjectName = d.ShortName, DeviceClass = d.DeviceClass
        }).ToList());
    }

    /// <summary>
    /// One page (or, without paging, all) of the customer's devices, by key, of the given keys (when given) and whose
    /// name contains the search text (when given), each with its memory and operating system; memory in the units the
    /// inventory reports.
    /// </summary>
    public async Task<AssetManagementDevicesOverviewResponseDTO> GetAssetManagementDevicesOverviewsByFilter(AssetManagementDevicesOverviewFilterDTO filter)
    {
        var search = filter.DeviceNameSearchText;
        var deviceI3Ds = filter.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds.ToList() : null;
        var query = Session.Query<AssetManagementDevice>().Where(d => !d.Deleted && d.CustomerI3D == filter.CustomerI3D
            && (deviceI3Ds == null || deviceI3Ds.Contains(d.I3D)) && (search == null || search == "" || d.ShortName.Contains(search)));
        var count = await query.CountAsync();
        query = filter.SortDescending ? query.OrderByDescending(d => d.I3D) : query.OrderBy(d => d.I3D);
        if (filter.IsPaging)
        {
            query = query.Skip((Math.Max(filter.Page, 1) - 1) * filter.EntriesPerPage).Take(filter.EntriesPerPage);
        }

        var devices = await query.ToListAsync();
        var i3Ds = devices.Select(d => d.I3D).ToList();
        var systems = (await Session.Query<AssetManagementOS>().Where(o => i3Ds.Contains(o.DeviceI3D)).ToListAsync()).ToLookup(o => o.DeviceI3D);
        return new AssetManagementDevicesOverviewResponseDTO
        {
            TotalRecords = count, CurrentPage = filter.Page, EntriesPerPage = filter.EntriesPerPage,
            Result = devices.Select(d =>
            {
                var os = systems[d.I3D].FirstOrDefault();
                return new AssetManagementDevicesOverviewDTO
                {
                    I3D = d.I3D, CustomerI3D = d.CustomerI3D, CustomerName = d.CustomerName, ShortName = d.ShortName, LastUpdate = d.LastUpdate,
                    DeviceClass = d.DeviceClass, Ram = ToNumber(d.TotalPhysicalMemory), MemoryComplete = ToNumber(d.TotalPhysicalMemory),
                    MemoryFreeComplete = ToNumber(os?.FreePhysicalMemory), OS = os?.ReportedOS, LicenseKey = os?.LicenseKey, LicenseType = os?.LicenseType,
                    IsSystemCralwerInstalled = d.IsSystemCralwerInstalled == true, SystemCrawlerStatus = d.SystemCrawlerStatus, IsOnline = d.IsOnline == true,
                    UserName = d.UserName, IsSystemCrawlerRestart = d.IsSystemCrawlerRestart, SystemCrawlerRestartLog = d.SystemCrawlerRestartLog
                };
            }).ToList()
        };
    }

    private static float ToNumber(string value) =>
        float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : 0;

    private async Task<List<AssetManagementDevice>> GetDevices(int customerI3D) =>
        await Session.Query<AssetManagementDevice>().Where(d => !d.Deleted && d.CustomerI3D == customerI3D).ToListAsync();
}
