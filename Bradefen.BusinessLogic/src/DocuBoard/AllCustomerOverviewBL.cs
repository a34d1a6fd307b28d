/*
 * Builds flat inventory tables across customers for devices and for installed applications. Both
 * entry points first load the devices through GetDevices, which applies the web-account
 * restriction, then load each detail table only for those device keys. GetByDevice groups each
 * detail table into a lookup by device, and GetNames resolves customer and site names in two batch
 * queries. The rows are joined in memory. A device with no detail rows gets empty or null values
 * rather than being dropped.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using Bradefen.Interfaces.Monitoring.Inventories;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment;

namespace Bradefen.BusinessLogic.DocuBoard
{
    /// <summary>
    /// The inventoried devices (not deleted) of all customers, one row each with its customer, site, operating system,
    /// processor, graphics, network and antivirus; a web account sees its own customer's only. The search expression
    /// keeps the rows whose field named by the filter type contains it (case ignored); Windows11Upgrade compares the
    /// TPM version (reading chosen here: the one field that names an upgrade requirement). Bios, SupRemo version, main
    /// drive and note stay empty: no entity of the build gives them per device.
    /// </summary>
    public class AllCustomerDevicesOverviewBL : BaseBL
    {
        public AllCustomerDevicesOverviewBL(DAOSession session) : base(session)
        {
        }

        public async Task<List<AllCustomerDevicesOverviewDTO>> GetAllCustomerDevicesOverview(InventoryAllCustomerDevicesListFilter filter, LoggedInUser user)
        {
            // Every later query is limited to these devices, so the web-account restriction
            // applied here carries through all detail tables.
            var devices = await AllCustomerOverview.GetDevices(Session, user);
            var deviceI3Ds = devices.Select(d => d.I3D).ToList();
            // Each detail table is read in one query and grouped by device; indexing a lookup with
            // a key that has no rows returns an empty sequence, never an exception.
            var systems = await AllCustomerOverview.GetByDevice<AssetManagementOS>(Session, o => deviceI3Ds.Contains(o.DeviceI3D), o => o.DeviceI3D);
            var processors = await AllCustomerOverview.GetByDevice<AssetManagementProcessor>(Session, p => deviceI3Ds.Contains(p.DeviceI3D), p => p.DeviceI3D);
            var graphics = await AllCustomerOverview.GetByDevice<AssetManagementVideoController>(Session, v => deviceI3Ds.Contains(v.DeviceI3D), v => v.DeviceI3D);
            var adapters = await AllCustomerOverview.GetByDevice<AssetManagementNetworkAdapter>(Session, a => deviceI3Ds.Contains(a.DeviceI3D), a => a.DeviceI3D);
            var antivirus = await AllCustomerOverview.GetByDevice<AssetManagementAntivirusProduct>(Session, a => deviceI3Ds.Contains(a.DeviceI3D), a => a.DeviceI3D);
            // Names come from two batch queries covering only the customers and sites these
            // devices use.
            var (customers, sites) = await AllCustomerOverview.GetNames(Session, devices);

            // The projection is deferred; it runs once, at the ToList below, after the optional
            // filter has been chained on.
            var rows = devices.Select(d =>
            {
                // A device may have several OS or processor rows; only the first returned is used,
                // and none gives null values.
                var os = systems[d.I3D].FirstOrDefault();
                var processor = processors[d.I3D].FirstOrDefault();
                // A missing customer key becomes 0. MaxClockSpeed is stored as text and becomes
                // null when it does not parse, for example "2400" gives 2400 and "2.4 GHz" gives
                // null. GPU and antivirus names are comma-joined, and IP, MAC and adapter lists
                // skip empty entries, so a device without adapters gets an empty string.
                return new AllCustomerDevicesOverviewDTO
                {
                    DeviceI3D = d.I3D, DeviceName = d.ShortName, CustomerI3D = d.CustomerI3D ?? 0, CustomerSiteI3D = d.CustomerSiteI3D,
                    DeviceClass = d.DeviceClass, CustomerName = customers.GetValueOrDefault(d.CustomerI3D ?? 0),
                    CustomerSiteName = d.CustomerSiteI3D is int site ? sites.GetValueOrDefault(site) : null,
                    Model = d.Model, Manufacturer = d.Manufacturer, SerialNumber = d.SerialNumber, LastUpdate = d.LastUpdate,
                    LastUser = d.UserName, SystemType = d.SystemType, Domain = d.Domain, HasTpmModule = d.HasTpmModule, TpmVersion = d.TpmVersion,
                    RAM = d.TotalPhysicalMemory, CPU = processor?.Name, NumberOfCores = processor?.NumberOfCores, MaxClockSpeed = int.TryParse(processor?.MaxClockSpeed, out var clockSpeed) ? clockSpeed : null,
                    OperatingSystem = os?.ReportedOS, Version = os?.Version, InstallDate = os?.InstallDate,
                    GPU = string.Join(", ", graphics[d.I3D].Select(g => g.Name)),
                    Antivirus = string.Join(", ", antivirus[d.I3D].Select(a => a.DisplayName)),
                    IPAddresses = string.Join(", ", adapters[d.I3D].Select(a => a.IPAddress).Where(a => !string.IsNullOrEmpty(a))),
                    MacAddresses = string.Join(", ", adapters[d.I3D].Select(a => a.MACAddress).Where(a => !string.IsNullOrEmpty(a))),
                    Networkadapter = string.Join(", ", adapters[d.I3D].Select(a => a.Description).Where(a => !string.IsNullOrEmpty(a)))
                };
            });

            // A null filter or an empty search expression leaves all rows in.
            if (!string.IsNullOrEmpty(filter?.SearchExpression))
            {
                // Picks the one row field the search applies to; any filter type not listed,
                // Windows11Upgrade included, searches the TPM version.
                Func<AllCustomerDevicesOverviewDTO, string> field = filter.FilterType switch
                {
                    CustomerDevicesFilterEnum.RAM => r => r.RAM,
                    CustomerDevicesFilterEnum.Manufacturer => r => r.Manufacturer,
                    CustomerDevicesFilterEnum.CPU => r => r.CPU,
                    CustomerDevicesFilterEnum.Device => r => r.DeviceName,
                    CustomerDevicesFilterEnum.OSVersion => r => r.Version,
                    CustomerDevicesFilterEnum.AntivirusDeveloper => r => r.Antivirus,
                    CustomerDevicesFilterEnum.User => r => r.LastUser,
                    CustomerDevicesFilterEnum.GPU => r => r.GPU,
                    CustomerDevicesFilterEnum.Model => r => r.Model,
                    CustomerDevicesFilterEnum.InstallationDate => r => r.InstallDate?.ToString("d"),
                    _ => r => r.TpmVersion
                };
                // A row whose chosen field is null never matches. With the CPU type and "i7", a
                // CPU of "Intel Core i7-8700" matches whatever its case, and a device with no
                // processor row is dropped.
                rows = rows.Where(r => field(r)?.Contains(filter.SearchExpression, StringComparison.OrdinalIgnoreCase) == true);
            }

            // Materialises the projection and the optional filter in a single pass.
            return rows.ToList();
        }
    }

    /// <summary>
    /// The applications on the inventoried devices (not deleted) of all customers, one row per device and application,
    /// with the device's customer, site and operating system; a web account sees its own customer's only. The filter
    /// keeps the devices of its class (All: every class) and the applications whose name contains its text.
    /// </summary>
    public class AllCustomerSoftwareOverviewBL : BaseBL
    {
        public AllCustomerSoftwareOverviewBL(DAOSession session) : base(session)
        {
        }

        public async Task<List<AllCustomerSoftwareOverviewDTO>> GetAllCustomerSoftwareOverview(InventoryAllCustomerSoftwareListFilter filter, LoggedInUser user)
        {
            var devices = await AllCustomerOverview.GetDevices(Session, user);
            // The class filter runs in memory on the devices already loaded, so the detail queries
            // below only cover the devices that remain.
            if (filter != null && filter.DeviceClass != CustomerDeviceTypeFilterEnum.All)
            {
                // Compares the device's class text with the enum member's name ignoring case; for
                // example, a member named Server keeps devices whose class is "server" or
                // "Server".
                devices = devices.Where(d => string.Equals(d.DeviceClass, filter.DeviceClass.ToString(), StringComparison.OrdinalIgnoreCase)).ToList();
            }

            var deviceI3Ds = devices.Select(d => d.I3D).ToList();
            // A null or empty software text puts no restriction on the applications; otherwise the
            // name test runs in the database query.
            var software = filter?.Software;
            var applications = await AllCustomerOverview.GetByDevice<AssetManagementApplication>(Session,
                a => deviceI3Ds.Contains(a.DeviceI3D) && (software == null || software == "" || a.DisplayName.Contains(software)), a => a.DeviceI3D);
            var systems = await AllCustomerOverview.GetByDevice<AssetManagementOS>(Session, o => deviceI3Ds.Contains(o.DeviceI3D), o => o.DeviceI3D);
            var (customers, sites) = await AllCustomerOverview.GetNames(Session, devices);

            // One row per device and application: a device with no matching application produces
            // no row at all, unlike the device overview.
            return devices.SelectMany(d => applications[d.I3D].Select(a =>
            {
                var os = systems[d.I3D].FirstOrDefault();
                return new AllCustomerSoftwareOverviewDTO
                {
                    DeviceI3D = d.I3D, CustomerI3D = d.CustomerI3D ?? 0, CustomerSiteI3D = d.CustomerSiteI3D, DeviceName = d.ShortName,
                    LastUpdate = d.LastUpdate, LastUser = d.UserName, DeviceClass = d.DeviceClass,
                    CustomerName = customers.GetValueOrDefault(d.CustomerI3D ?? 0),
                    CustomerSiteName = d.CustomerSiteI3D is int site ? sites.GetValueOrDefault(site) : null,
                    Architecture = os?.OSArchitecture, ReportedOs = os?.ReportedOS, Version = os?.Version, InstallDate = os?.InstallDate,
                    Software = a.DisplayName, Publisher = a.Publisher, SoftwareVersion = a.Version
                };
            })).ToList();
        }
    }

    /// <summary>
    /// Shared loading steps of both overviews; callers pass the device list from GetDevices into
    /// the other two.
    /// </summary>
    internal static class AllCustomerOverview
    {
        public static async Task<List<AssetManagementDevice>> GetDevices(DAOSession session, LoggedInUser user)
        {
            // As in the device search, a null user or a non-web login gives no customer
            // restriction.
            int? customerI3D = user is { IsWebAccountLogin: true } ? user.WebAccount.CustomerI3D : null;
            return (await session.GetGenericDAO<AssetManagementDevice>().GetList(d => !d.Deleted && (customerI3D == null || d.CustomerI3D == customerI3D))).ToList();
        }

        /// <summary>
        /// The where expression runs in the database; the device selector is a plain delegate
        /// applied in memory to group the loaded rows.
        /// </summary>
        public static async Task<ILookup<int, T>> GetByDevice<T>(DAOSession session, System.Linq.Expressions.Expression<Func<T, bool>> where, Func<T, int> device)
            where T : class
        {
            return (await session.Query<T>().Where(where).ToListAsync()).ToLookup(device);
        }

        /// <summary>
        /// Devices without a customer or site key add nothing to the IN lists, so an empty device
        /// list costs two queries that return nothing.
        /// </summary>
        public static async Task<(Dictionary<int, string> Customers, Dictionary<int, string> Sites)> GetNames(DAOSession session, List<AssetManagementDevice> devices)
        {
            var customerI3Ds = devices.Where(d => d.CustomerI3D != null).Select(d => d.CustomerI3D.Value).Distinct().ToList();
            var siteI3Ds = devices.Where(d => d.CustomerSiteI3D != null).Select(d => d.CustomerSiteI3D.Value).Distinct().ToList();
            var customers = await session.Query<Customer>().Where(c => customerI3Ds.Contains(c.I3D)).Select(c => new { c.I3D, c.Name }).ToListAsync();
            var sites = await session.Query<CustomerSite>().Where(s => siteI3Ds.Contains(s.I3D)).Select(s => new { s.I3D, s.Name }).ToListAsync();
            // ToDictionary throws on a repeated key, so each customer and site key is expected to
            // occur once.
            return (customers.ToDictionary(c => c.I3D, c => c.Name), sites.ToDictionary(s => s.I3D, s => s.Name));
        }
    }
}
