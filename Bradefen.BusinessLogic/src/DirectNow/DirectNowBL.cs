/*
 * Searches each asset kind with its own query and collects the hits as (kind, Asset) pairs in one
 * shared list. It then resolves every customer and site name in two batch queries and joins them
 * to the hits in memory before sorting. The check lookup works the same way: it reads the device's
 * latest result rows first, then loads the named checks and their outputs by key in two more
 * queries and merges all three in memory.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.DirectNow;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DirectNow;
using ServerRackEntity = Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack;

namespace Bradefen.BusinessLogic.DirectNow;

/// <summary>
/// DirectNow: the search over the assets of every kind a DirectNow connection can reach, and the last check results of a
/// device.
/// </summary>
public class DirectNowBL : BaseBL
{
    public DirectNowBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The assets of the fifteen DirectNow kinds whose name contains the search value (an empty value keeps all), each with
    /// its customer and site; a web account finds its own customer's only. Ordered by kind, then name.
    /// </summary>
    public async Task<List<DirectNowSearchResultPreviewDTO>> DirectNowSearchAllAssets(string searchValue, LoggedInUser user)
    {
        // A null search value becomes empty, so every Contains below gets a string.
        var text = searchValue ?? string.Empty;
        // The property pattern is false for a null user as well as for a login that is not a web
        // account, so in both cases customer stays null and every customer's assets are searched.
        // A web account whose customer key is 7 limits every query to rows whose customer key is
        // 7.
        int? customer = user is { IsWebAccountLogin: true } ? user.WebAccount.CustomerI3D : null;
        // Shared by every Find call; each query appends its hits here, tagged with the kind that
        // found them.
        var rows = new List<(DirectNowIdentifier Type, Asset Asset)>();
        // Runs one query for a kind, projects each match to an Asset on the database side, then
        // tags every result with the kind. Each call is awaited before the next, so the queries
        // run one after another on the same session.
        async Task Find<T>(DirectNowIdentifier type, Expression<Func<T, bool>> where, Expression<Func<T, Asset>> asset) =>
            rows.AddRange((await Session.Query<T>().Where(where).Select(asset).ToListAsync()).Select(a => (type, a)));

        // Chosen reading: the device kinds are the devices whose DeviceClass is the kind's label (Workstation, Server, Linux, Mac, Igel).
        foreach (var (type, deviceClass) in new[] { (DirectNowIdentifier.WindowsDevice, "Workstation"), (DirectNowIdentifier.WindowsServer, "Server"),
                     (DirectNowIdentifier.LinuxSystem, "Linux"), (DirectNowIdentifier.MacSystem, "Mac"), (DirectNowIdentifier.IgelThinClient, "Igel") })
            await Find<AssetManagementDevice>(type, d => !d.Deleted && d.DeviceClass == deviceClass && d.ShortName.Contains(text) && (customer == null || d.CustomerI3D == customer),
                d => new Asset(d.I3D, d.ShortName, d.CustomerI3D, d.CustomerSiteI3D));
        // The server kinds use the name column of their own entity (Name, DeviceName, ServerName
        // or HostName), but all apply the same text and customer test.
        await Find<AssetManagementExServer>(DirectNowIdentifier.WindowsExchange, s => s.Name.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.Name, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementSNMPDetail>(DirectNowIdentifier.SnmpDevice, s => s.DeviceName.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.DeviceName, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementSQLServer>(DirectNowIdentifier.SqlServer, s => s.DeviceName.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.DeviceName, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementIISServer>(DirectNowIdentifier.Iis, s => s.ServerName.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.ServerName, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementDHCPServerConfiguration>(DirectNowIdentifier.Dhcp, s => s.ServerName.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.ServerName, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementDNSServer>(DirectNowIdentifier.Dns, s => s.ServerName.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.ServerName, s.CustomerI3D, s.CustomerSiteI3D));
        await Find<AssetManagementVMHost>(DirectNowIdentifier.VmWare, h => h.HostName.Contains(text) && (customer == null || h.CustomerI3D == customer),
            h => new Asset(h.I3D, h.HostName, h.CustomerI3D, h.CustomerSiteI3D));
        await Find<AssetManagementHVSystemService>(DirectNowIdentifier.HyperV, h => h.DeviceName.Contains(text) && (customer == null || h.CustomerI3D == customer),
            h => new Asset(h.I3D, h.DeviceName, h.CustomerI3D, h.CustomerSiteI3D));
        // A customer site has no parent site, so its own key fills the site slot; this lets the
        // site name be resolved like any other.
        await Find<CustomerSite>(DirectNowIdentifier.CustomerSite, s => s.Name.Contains(text) && (customer == null || s.CustomerI3D == customer),
            s => new Asset(s.I3D, s.Name, s.CustomerI3D, s.I3D));
        // Server racks carry no site, so their result gets no site name.
        await Find<ServerRackEntity>(DirectNowIdentifier.ServerRack, r => r.Name.Contains(text) && (customer == null || r.CustomerI3D == customer),
            r => new Asset(r.I3D, r.Name, r.CustomerI3D, null));

        // Only keys actually present are collected, and Distinct makes each customer and site
        // queried once however many assets share it.
        var customerI3Ds = rows.Where(r => r.Asset.CustomerI3D != null).Select(r => r.Asset.CustomerI3D!.Value).Distinct().ToList();
        var siteI3Ds = rows.Where(r => r.Asset.CustomerSiteI3D != null).Select(r => r.Asset.CustomerSiteI3D!.Value).Distinct().ToList();
        // Keys with no matching customer simply stay absent from the dictionary, and
        // GetValueOrDefault then yields a null name.
        var customers = (await Session.Query<Customer>().Where(c => customerI3Ds.Contains(c.I3D)).Select(c => new { c.I3D, c.Name }).ToListAsync()).ToDictionary(c => c.I3D, c => c.Name);
        var sites = (await Session.Query<CustomerSite>().Where(s => siteI3Ds.Contains(s.I3D)).Select(s => new { s.I3D, s.Name }).ToListAsync()).ToDictionary(s => s.I3D, s => s.Name);

        // Sorting uses the enum's numeric value, so the kinds appear in declaration order and not
        // alphabetically; a missing customer key is reported as 0.
        return rows.OrderBy(r => (int)r.Type).ThenBy(r => r.Asset.Name).Select(r => new DirectNowSearchResultPreviewDTO
        {
            I3D = r.Asset.I3D, Name = r.Asset.Name, Type = r.Type, CustomerI3D = r.Asset.CustomerI3D ?? 0,
            CustomerName = r.Asset.CustomerI3D is int c ? customers.GetValueOrDefault(c) : null,
            CustomerSiteName = r.Asset.CustomerSiteI3D is int s ? sites.GetValueOrDefault(s) : null
        }).ToList();
    }

    /// <summary>
    /// The latest result of each check on the device (one per check and bundle), with the check's name and type and the
    /// output of that result.
    /// </summary>
    public async Task<List<DirectNowChecksForDeviceDTO>> DirectNowGetCheckResultsForGivenDevice(int deviceI3D)
    {
        // One row per check and bundle for the device; these rows drive the result, so a device
        // without any yields an empty list.
        var latest = await Session.Query<MonCheckDeviceLatestResult>().Where(l => l.DeviceI3D == deviceI3D).ToListAsync();
        var checkI3Ds = latest.Select(l => l.CheckI3D).Distinct().ToList();
        var resultI3Ds = latest.Select(l => l.CheckDeviceResultI3D).ToList();
        // Distinct keys keep the IN list short when one check appears in several bundles.
        var checks = (await Session.Query<MonCheck>().Where(c => checkI3Ds.Contains(c.I3D)).ToListAsync()).ToDictionary(c => c.I3D);
        // Only the output column is fetched, keyed by result row, so the large result entities are
        // not loaded whole.
        var outputs = (await Session.Query<MonCheckDeviceResult>().Where(r => resultI3Ds.Contains(r.I3D)).Select(r => new { r.I3D, r.CheckOutput }).ToListAsync())
            .ToDictionary(r => r.I3D, r => r.CheckOutput);

        // Latest rows whose check no longer exists are dropped. The returned I3D is the check's
        // key, not the result row's, and rows are sorted by check name.
        return latest.Where(l => checks.ContainsKey(l.CheckI3D)).Select(l => new DirectNowChecksForDeviceDTO
        {
            I3D = l.CheckI3D, Name = checks[l.CheckI3D].Name, CheckType = checks[l.CheckI3D].CheckType, CheckResult = l.CheckResult,
            CheckOutput = outputs.GetValueOrDefault(l.CheckDeviceResultI3D), ExecutedAt = l.ExecutedAt
        }).OrderBy(c => c.Name).ToList();
    }

    /// <summary>
    /// Holds what every kind's query projects to: key, display name, and the customer and site
    /// keys, either of which may be null.
    /// </summary>
    private sealed record Asset(int I3D, string Name, int? CustomerI3D, int? CustomerSiteI3D);
}
