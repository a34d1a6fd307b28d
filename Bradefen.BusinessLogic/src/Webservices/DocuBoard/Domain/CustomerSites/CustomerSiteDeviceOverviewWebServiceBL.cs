/*
 * Builds the device overview for a customer or site. One query selects the non-deleted devices
 * that match the filter. Then one batched query per related table loads data for just those
 * devices: customer and site names, permanent login tokens, recorded last boots, SupRemo entries
 * and latest check results. Each result is reduced in memory to a dictionary or set keyed by
 * device I3D or device GUID. A loop joins these lookups onto each device, drops devices whose
 * worst check result the filter excludes, and yields one DTO per remaining device, in the order
 * the device query returned them.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.DeviceUptime;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomerSiteDeviceOverview;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using SupRemoInformation = Bradefen.Data.Entities.SupRemo.SupRemoInformation;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.Domain.CustomerSites;

/// <summary>
/// One row per device (not deleted) of a customer or site: its customer and site, its agent (token, last contact,
/// version), its last start, SupRemo, reboot state and the worst of its checks' latest results. The antivirus, G DATA
/// and quick-note columns stay empty: no stored data of the tree gives them per device.
/// </summary>
public class CustomerSiteDeviceOverviewWebServiceBL : BaseBL
{
    public CustomerSiteDeviceOverviewWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The rows the filter selects: a CustomerI3D or CustomerSiteI3D of 0 does not restrict; CheckResults restricts on the
    /// worst latest check result.
    /// </summary>
    public async Task<List<CustomerSiteDeviceOverviewDTO>> GetCustomerSiteDeviceOverviewByFilter(CustomerSiteDeviceOverviewFilter filter, LoggedInUser loggedInUser)
    {
        // A null filter is replaced so that the member reads below need no null checks.
        filter ??= new CustomerSiteDeviceOverviewFilter();
        var query = Session.GetGenericDAO<AssetManagementDevice>().Query().Where(d => !d.Deleted);
        // DeviceI3Ds and DeviceNames restrict only when they are not null, and an empty list
        // matches no device.
        if (filter.DeviceI3Ds != null) query = query.Where(d => filter.DeviceI3Ds.Contains(d.I3D));
        if (filter.CustomerI3D != 0) query = query.Where(d => d.CustomerI3D == filter.CustomerI3D);
        if (filter.CustomerSiteI3D != 0) query = query.Where(d => d.CustomerSiteI3D == filter.CustomerSiteI3D);
        // A device matches when either its short name or its long name is in the list.
        if (filter.DeviceNames != null) query = query.Where(d => filter.DeviceNames.Contains(d.ShortName) || filter.DeviceNames.Contains(d.LongName));
        // All later queries take their keys from this list, so devices filtered out here never
        // reach them.
        var devices = await query.ToListAsync();

        var deviceI3Ds = devices.Select(d => d.I3D).ToList();
        // Devices without a GUID are left out of the token query, so they end up with no agent.
        var deviceGuids = devices.Where(d => d.DeviceGuid != null).Select(d => d.DeviceGuid.Value).ToList();
        // Null customer and site keys are skipped, and Distinct keeps the IN lists to one entry
        // per key.
        var customerI3Ds = devices.Where(d => d.CustomerI3D != null).Select(d => d.CustomerI3D.Value).Distinct().ToList();
        var siteI3Ds = devices.Where(d => d.CustomerSiteI3D != null).Select(d => d.CustomerSiteI3D.Value).Distinct().ToList();
        var customers = (await Session.GetGenericDAO<CustomerCompact>().Query().Where(c => customerI3Ds.Contains(c.I3D)).ToListAsync()).ToDictionary(c => c.I3D, c => c.Name);
        var sites = (await Session.GetGenericDAO<CustomerSite>().Query().Where(s => siteI3Ds.Contains(s.I3D)).ToListAsync()).ToDictionary(s => s.I3D, s => s.Name);
        // A GUID can have several tokens, and the one with the latest LastContact supplies
        // HasAgent, LastContact and AgentVersion for the row.
        var tokens = (await Session.GetGenericDAO<PermanentLoginToken>().Query().Where(t => deviceGuids.Contains(t.DeviceGuid)).ToListAsync())
            .GroupBy(t => t.DeviceGuid).ToDictionary(g => g.Key, g => g.OrderByDescending(t => t.LastContact).First());
        // Several boot records of a device collapse to the latest LastStartup. The row uses this
        // value only when the device's own LastBoot is null.
        var lastBoots = (await Session.GetGenericDAO<DeviceLastBoot>().Query().Where(b => deviceI3Ds.Contains(b.DeviceI3D)).ToListAsync())
            .GroupBy(b => b.DeviceI3D).ToDictionary(g => g.Key, g => g.Max(b => b.LastStartup));
        // Only devices with a non-empty RemoteID enter the set, so SupRemoInstalled means a remote
        // ID is stored for the device.
        var supRemo = (await Session.GetGenericDAO<SupRemoInformation>().Query().Where(s => deviceI3Ds.Contains(s.DeviceI3D) && s.RemoteID != null && s.RemoteID != "")
            .Select(s => s.DeviceI3D).ToListAsync()).ToHashSet();
        // Error is worse than Warning, Warning worse than Success.
        var worst = (await Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query().Where(r => deviceI3Ds.Contains(r.DeviceI3D)).ToListAsync())
            .GroupBy(r => r.DeviceI3D).ToDictionary(g => g.Key, g => g.Select(r => r.CheckResult).OrderBy(r => r == MonCheckResult.Error ? 0 : r == MonCheckResult.Warning ? 1 : 2).First());

        var rows = new List<CustomerSiteDeviceOverviewDTO>();
        foreach (var device in devices)
        {
            PermanentLoginToken token = null;
            // Without a GUID the token stays null, which the row shows as no agent with a null
            // contact and version.
            if (device.DeviceGuid != null) tokens.TryGetValue(device.DeviceGuid.Value, out token);
            // A device with no latest check results gets null here, not Success.
            MonCheckResult? lastCheckResult = worst.TryGetValue(device.I3D, out var result) ? result : null;
            // A set CheckResults list also drops devices that have no result. For example, with
            // CheckResults [Warning], a device whose checks are Success and Warning has worst
            // Warning and is kept, while one with an Error or with no checks is dropped. A null
            // list keeps every device.
            if (filter.CheckResults != null && (lastCheckResult == null || !filter.CheckResults.Contains(lastCheckResult.Value)))
                continue;
            // I3D and DeviceI3D both carry the device key. A missing customer or site key becomes
            // 0, and a name that is not found stays null. RebootState prefers Scheduled over
            // Pending, and the reboot time is set only when the reboot is scheduled.
            rows.Add(new CustomerSiteDeviceOverviewDTO
            {
                I3D = device.I3D,
                DeviceI3D = device.I3D,
                DeviceName = device.ToString(),
                DeviceClass = device.DeviceClass,
                CustomerI3D = device.CustomerI3D ?? 0,
                CustomerName = device.CustomerI3D != null && customers.TryGetValue(device.CustomerI3D.Value, out var customerName) ? customerName : null,
                CustomerSiteI3D = device.CustomerSiteI3D ?? 0,
                CustomerSiteName = device.CustomerSiteI3D != null && sites.TryGetValue(device.CustomerSiteI3D.Value, out var siteName) ? siteName : null,
                HasAgent = token != null,
                LastContact = token?.LastContact,
                AgentVersion = token?.ApplicationVersion,
                DeviceUptime = device.LastBoot ?? (lastBoots.TryGetValue(device.I3D, out var lastBoot) ? lastBoot : null),
                SupRemoInstalled = supRemo.Contains(device.I3D),
                LastUser = device.UserName,
                LastCheckResult = lastCheckResult,
                TeamviewerClientId = device.TeamviewerClientId,
                RebootState = device.IsScheduleDeviceRestart ? DeviceRebootState.Scheduled : device.RebootPending ? DeviceRebootState.Pending : DeviceRebootState.None,
                ScheduledRebootDateTime = device.IsScheduleDeviceRestart ? device.DeviceRestartDateTime : null,
                ServiceWorkStatus = device.ServiceWorkStatus,
            });
        }
        return rows;
    }
}
