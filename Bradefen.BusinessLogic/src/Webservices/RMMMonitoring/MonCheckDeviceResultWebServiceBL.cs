using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// Results of monitoring checks on devices: the full history (MonCheckDeviceResult) and, per device,
/// check and bundle, the row of the latest result (MonCheckDeviceLatestResult), which saving keeps current.
/// </summary>
public class MonCheckDeviceResultWebServiceBL : BaseBL
{
    public MonCheckDeviceResultWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MonCheckDeviceResultDTO>>> GetMonCheckDeviceResults(MonCheckDeviceResultFilter filter)
    {
        var results = await Query(filter).OrderByDescending(r => r.ExecutedAt).ToListAsync();
        return Result<List<MonCheckDeviceResultDTO>>.AsSuccess(ObjectMapper.Map<List<MonCheckDeviceResult>, List<MonCheckDeviceResultDTO>>(results));
    }

    /// <summary>
    /// One page (counted from 1) of the filtered results, newest first.
    /// </summary>
    public async Task<Result<PagingList<MonCheckDeviceResultDTO>>> GetMonCheckDevicePagedResultsByFilter(MonCheckDeviceResultPagingRequest request)
    {
        var page = System.Math.Max(request.Page, 1);
        var entriesPerPage = request.EntriesPerPage > 0 ? request.EntriesPerPage : int.MaxValue;
        var query = Query(request.Filter);
        var count = await query.CountAsync();
        var results = await query.OrderByDescending(r => r.ExecutedAt).Skip((page - 1) * entriesPerPage).Take(entriesPerPage).ToListAsync();
        return Result<PagingList<MonCheckDeviceResultDTO>>.AsSuccess(new PagingList<MonCheckDeviceResultDTO>(
            ObjectMapper.Map<List<MonCheckDeviceResult>, List<MonCheckDeviceResultDTO>>(results), count, page, entriesPerPage));
    }

    /// <summary>
    /// Saves the results and points the latest-result row of their device, check and bundle at each
    /// result newer than the one it holds.
    /// </summary>
    public async Task<Result<List<MonCheckDeviceResultDTO>>> SaveOrUpdateMonCheckDeviceResults(List<MonCheckDeviceResultDTO> results, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCheckDeviceResult>();
        var latestDao = Session.GetGenericDAO<MonCheckDeviceLatestResult>();
        var saved = new List<MonCheckDeviceResultDTO>();
        foreach (var dto in results ?? new List<MonCheckDeviceResultDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckDeviceResultDTO, MonCheckDeviceResult>(dto));
            var latest = await latestDao.Query().FirstOrDefaultAsync(l => l.DeviceI3D == entity.DeviceI3D && l.CheckI3D == entity.CheckI3D && l.BundleI3D == entity.BundleI3D)
                ?? new MonCheckDeviceLatestResult { DeviceI3D = entity.DeviceI3D, CheckI3D = entity.CheckI3D, BundleI3D = entity.BundleI3D };
            if (latest.I3D == 0 || latest.CheckDeviceResultI3D == entity.I3D || latest.ExecutedAt <= entity.ExecutedAt)
            {
                latest.ExecutedAt = entity.ExecutedAt;
                latest.CheckResult = entity.CheckResult;
                latest.SelfHealingResult = entity.SelfHealingResult;
                latest.CheckAfterSelfHealingResult = entity.CheckAfterSelfHealingResult;
                latest.CheckDeviceResultI3D = entity.I3D;
                await latestDao.SaveOrUpdate(latest);
            }
            saved.Add(ObjectMapper.Map<MonCheckDeviceResult, MonCheckDeviceResultDTO>(entity));
        }
        return Result<List<MonCheckDeviceResultDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the filtered results, with the latest-result rows that point at them, and returns their ids.
    /// </summary>
    public async Task<Result<List<long>>> DeleteMonCheckDeviceResults(MonCheckDeviceResultFilter filter, AppUser user)
    {
        var i3Ds = await Query(filter).Select(r => r.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonCheckDeviceLatestResult>().Delete(l => i3Ds.Contains(l.CheckDeviceResultI3D));
            await Session.GetGenericDAO<MonCheckDeviceResult>().Delete(r => i3Ds.Contains(r.I3D));
        }
        return Result<List<long>>.AsSuccess(i3Ds);
    }

    /// <summary>
    /// Sets the given stored results, and the latest-result rows that point at them, to Success.
    /// </summary>
    public async Task<Result> SetCheckResultToSuccess(List<MonCheckDeviceResultDTO> results, LoggedInUser loggedInUser)
    {
        var i3Ds = (results ?? new List<MonCheckDeviceResultDTO>()).Select(r => r.I3D).ToList();
        var dao = Session.GetGenericDAO<MonCheckDeviceResult>();
        foreach (var entity in await dao.Query().Where(r => i3Ds.Contains(r.I3D)).ToListAsync())
        {
            entity.CheckResult = MonCheckResult.Success;
            await dao.SaveOrUpdate(entity);
        }
        var latestDao = Session.GetGenericDAO<MonCheckDeviceLatestResult>();
        foreach (var latest in await latestDao.Query().Where(l => i3Ds.Contains(l.CheckDeviceResultI3D)).ToListAsync())
        {
            latest.CheckResult = MonCheckResult.Success;
            await latestDao.SaveOrUpdate(latest);
        }
        return Result.AsSuccess();
    }

    /// <summary>
    /// Stores a result for the device and check of the notification: Success with the message as its output (the
    /// notification was closed), in the bundle of the latest result of that device and check; the notification's
    /// last result becomes Success.
    /// </summary>
    public async Task SetMonCheckDeviceResultFromNotification(int notificationI3D, string message, AppUser user)
    {
        var notificationDao = Session.GetGenericDAO<MonCheckNotification>();
        var notification = await notificationDao.Query().FirstOrDefaultAsync(n => n.I3D == notificationI3D);
        if (notification == null) return;
        var latest = await Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query()
            .Where(l => l.DeviceI3D == notification.DeviceI3D && l.CheckI3D == notification.CheckI3D)
            .OrderByDescending(l => l.ExecutedAt).FirstOrDefaultAsync();
        await SaveOrUpdateMonCheckDeviceResults([new MonCheckDeviceResultDTO
        {
            DeviceI3D = notification.DeviceI3D, CheckI3D = notification.CheckI3D, BundleI3D = latest?.BundleI3D,
            ExecutedAt = System.DateTime.Now, CheckResult = MonCheckResult.Success, CheckOutput = message
        }], null);
        notification.LastCheckResult = MonCheckResult.Success;
        await notificationDao.SaveOrUpdate(notification);
    }

    /// <summary>
    /// Deletes the results of the given devices but those a latest-result row points at.
    /// </summary>
    public async Task ClearOldDeviceCheckResults(List<int> deviceI3Ds)
    {
        if (deviceI3Ds is not { Count: > 0 }) return;
        var latestI3Ds = Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query().Select(l => l.CheckDeviceResultI3D);
        await Session.GetGenericDAO<MonCheckDeviceResult>().Delete(r => deviceI3Ds.Contains(r.DeviceI3D) && !latestI3Ds.Contains(r.I3D));
    }

    /// <summary>
    /// The result of a backup check comes from the Comet backup server (jobs, protected items, vaults); the tree holds
    /// no call that reads them (the Comet client gives the login and TOTP calls alone), so this answers an error.
    /// </summary>
    public Task<Result<List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>>> GetRmmBackupCheckResult(
        TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckExecutionInputDTO input)
    {
        return Task.FromResult(Result<List<TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup.RmmBackupCheckWebServiceResultDTO>>.AsError(
            "The backup job results are read from the Comet backup server; no client call for them is available."));
    }

    /// <summary>
    /// One row per device of the filter's customers and classes (not deleted): per check type the worst latest result
    /// of its checks (Error, Warning, Success) and the newest execution. Devices without an agent come only with
    /// LoadNoAgentDevices, devices without results only with LoadDevicesWithoutChecks; CheckTypes and CheckResults keep
    /// the devices with a latest result of such a type and such a result.
    /// </summary>
    public async Task<List<MonitoringDeviceDashboardDTO>> GetMonitoringDeviceDashboard(MonitoringDeviceDashboardFilter filter, LoggedInUser loggedInUser)
    {
        filter ??= new MonitoringDeviceDashboardFilter();
        var devices = await Devices(filter.CustomerI3Ds, filter.DeviceClasses);
        if (!filter.LoadNoAgentDevices) devices = devices.Where(d => d.IsSystemCralwerInstalled == true).ToList();
        var latest = await LatestWithChecks(devices.Select(d => d.I3D).ToList());
        var customers = await CustomerNames(devices);
        var siteI3Ds = devices.Where(d => d.CustomerSiteI3D != null).Select(d => d.CustomerSiteI3D.Value).Distinct().ToList();
        var sites = (await Session.GetGenericDAO<CustomerSite>().Query().Where(s => siteI3Ds.Contains(s.I3D)).ToListAsync()).ToDictionary(s => s.I3D, s => s.Name);
        var rows = new List<MonitoringDeviceDashboardDTO>();
        foreach (var device in devices)
        {
            var results = latest.Where(l => l.Result.DeviceI3D == device.I3D).ToList();
            if (results.Count == 0 && !filter.LoadDevicesWithoutChecks) continue;
            if (filter.CheckTypes is { Count: > 0 } && !results.Any(r => filter.CheckTypes.Contains(r.Check.CheckType))) continue;
            if (filter.CheckResults is { Count: > 0 } && !results.Any(r => filter.CheckResults.Contains(r.Result.CheckResult))) continue;
            var row = new MonitoringDeviceDashboardDTO
            {
                DeviceI3D = device.I3D, DeviceName = device.ShortName, TeamviewerClientId = device.TeamviewerClientId,
                CustomerI3D = device.CustomerI3D ?? 0, CustomerName = customers.GetValueOrDefault(device.CustomerI3D ?? 0),
                CustomerSiteI3D = device.CustomerSiteI3D ?? 0, CustomerSiteName = sites.GetValueOrDefault(device.CustomerSiteI3D ?? 0),
                DeviceClass = device.DeviceClass, LastContact = device.LastUpdate, ServiceWorkStatus = device.ServiceWorkStatus,
                CheckI3D = results.Count > 0 ? results[0].Check.I3D : null
            };
            foreach (var byType in results.GroupBy(r => r.Check.CheckType))
            {
                // The columns carry the check types' names; chosen here: Script fills PowerShell, LastContact LastContactResult.
                var name = byType.Key switch { MonCheckType.Script => "PowerShell", MonCheckType.LastContact => "LastContactResult", var t => t.ToString() };
                var type = typeof(MonitoringDeviceDashboardDTO);
                type.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)
                    ?.SetValue(row, Worst(byType.Select(r => r.Result.CheckResult)));
                type.GetProperty(name + "Executed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)
                    ?.SetValue(row, byType.Max(r => r.Result.ExecutedAt));
            }
            rows.Add(row);
        }
        return rows;
    }

    /// <summary>
    /// The number of latest results of each result value, over the devices of the filter's classes and customers.
    /// </summary>
    public async Task<List<MonitoringDeviceDashboardResultCountDTO>> GetMonitoringDeviceDashboardResultCount(MonitoringDeviceDashboardResultCountFilter filter, LoggedInUser loggedInUser)
    {
        var devices = await Devices(filter?.CustomerI3Ds, filter?.DeviceClasses);
        var latest = await LatestWithChecks(devices.Select(d => d.I3D).ToList());
        return latest.GroupBy(l => l.Result.CheckResult).OrderBy(g => g.Key)
            .Select(g => new MonitoringDeviceDashboardResultCountDTO { CheckResult = g.Key, Count = g.Count() }).ToList();
    }

    /// <summary>
    /// One row per latest result of the devices of the filter's customers and classes, with its check and output;
    /// ResultsStatus keeps the rows of those results. The bundle's name stays empty: the bundle has no mapping.
    /// </summary>
    public async Task<Result<List<MonitoringCustomerDashboardOverviewDTO>>> GetMonitoringCustomerDashboardOverviews(MonitoringDashboardFilter filter, LoggedInUser loggedInUser)
    {
        var devices = (await Devices(filter?.CustomerI3Ds, filter?.DeviceClasses)).ToDictionary(d => d.I3D);
        var latest = await LatestWithChecks(devices.Keys.ToList());
        if (filter?.ResultsStatus is { Count: > 0 }) latest = latest.Where(l => filter.ResultsStatus.Contains(l.Result.CheckResult)).ToList();
        var outputs = await Outputs(latest);
        var customers = await CustomerNames(devices.Values);
        return Result<List<MonitoringCustomerDashboardOverviewDTO>>.AsSuccess(latest.Select(l =>
        {
            var device = devices[l.Result.DeviceI3D];
            return new MonitoringCustomerDashboardOverviewDTO
            {
                CustomerI3D = device.CustomerI3D ?? 0, CustomerName = customers.GetValueOrDefault(device.CustomerI3D ?? 0), DeviceI3D = device.I3D,
                DeviceClass = device.DeviceClass, CustomerSiteI3D = device.CustomerSiteI3D, DeviceName = device.ShortName,
                TeamviewerClientId = device.TeamviewerClientId, BundleI3D = l.Result.BundleI3D, IsFromBundle = l.Result.BundleI3D != null,
                CheckI3D = l.Check.I3D, CheckName = l.Check.Name, CheckType = l.Check.CheckType, CheckResult = l.Result.CheckResult,
                CheckAfterSelfHealingResult = l.Result.CheckAfterSelfHealingResult, ExecutedAt = l.Result.ExecutedAt,
                CheckOutput = outputs.GetValueOrDefault(l.Result.CheckDeviceResultI3D)
            };
        }).ToList());
    }

    /// <summary>
    /// One row per check assignment that runs a check on a device against another (target) device of the given
    /// customers, with the executing device's latest result of that check.
    /// </summary>
    public async Task<Result<List<MonitoringNetworkDevicesDashboardOverviewDTO>>> GetMonitoringNetworkDevicesDashboardOverview(List<int> customerI3Ds, LoggedInUser loggedInUser)
    {
        var targets = (await Devices(customerI3Ds, null)).ToDictionary(d => d.I3D);
        var targetI3Ds = targets.Keys.ToList();
        var assignments = await Session.GetGenericDAO<MonCheckToDeviceAssignment>().Query()
            .Where(a => a.TargetDeviceI3D != null && targetI3Ds.Contains(a.TargetDeviceI3D.Value)).ToListAsync();
        var checkI3Ds = assignments.Select(a => a.MonCheckI3D).Distinct().ToList();
        var checks = (await Session.GetGenericDAO<MonCheck>().Query().Where(c => checkI3Ds.Contains(c.I3D)).ToListAsync()).ToDictionary(c => c.I3D);
        var latest = await LatestWithChecks(assignments.Select(a => a.DeviceI3D).Distinct().ToList());
        var outputs = await Outputs(latest);
        var customers = await CustomerNames(targets.Values);
        return Result<List<MonitoringNetworkDevicesDashboardOverviewDTO>>.AsSuccess(assignments.Where(a => checks.ContainsKey(a.MonCheckI3D)).Select(a =>
        {
            var target = targets[a.TargetDeviceI3D.Value];
            var check = checks[a.MonCheckI3D];
            var result = latest.Where(l => l.Result.DeviceI3D == a.DeviceI3D && l.Result.CheckI3D == a.MonCheckI3D).OrderByDescending(l => l.Result.ExecutedAt).Select(l => l.Result).FirstOrDefault();
            return new MonitoringNetworkDevicesDashboardOverviewDTO
            {
                CustomerI3D = target.CustomerI3D ?? 0, CustomerName = customers.GetValueOrDefault(target.CustomerI3D ?? 0), ExecutingDeviceI3D = a.DeviceI3D,
                TargetDeviceCustomerSiteI3D = target.CustomerSiteI3D, TargetDeviceI3D = target.I3D, TargetDeviceType = (int)(a.TargetDeviceType ?? 0),
                DeviceName = target.ShortName, CheckI3D = check.I3D, CheckName = check.Name, CheckType = check.CheckType, CheckInput = check.CheckInput,
                CheckResult = result?.CheckResult, CheckAfterSelfHealingResult = result?.CheckAfterSelfHealingResult, ExecutedAt = result?.ExecutedAt,
                CheckOutput = result == null ? null : outputs.GetValueOrDefault(result.CheckDeviceResultI3D)
            };
        }).ToList());
    }

    private static MonCheckResult Worst(IEnumerable<MonCheckResult> results)
    {
        var list = results.ToList();
        return list.Contains(MonCheckResult.Error) ? MonCheckResult.Error : list.Contains(MonCheckResult.Warning) ? MonCheckResult.Warning : MonCheckResult.Success;
    }

    /// <summary>
    /// The devices (not deleted) of the given customers and classes; a null or empty list does not restrict.
    /// </summary>
    private async Task<List<AssetManagementDevice>> Devices(List<int> customerI3Ds, List<string> deviceClasses)
    {
        var query = Session.GetGenericDAO<AssetManagementDevice>().Query().Where(d => !d.Deleted);
        if (customerI3Ds is { Count: > 0 }) query = query.Where(d => d.CustomerI3D != null && customerI3Ds.Contains(d.CustomerI3D.Value));
        if (deviceClasses is { Count: > 0 }) query = query.Where(d => deviceClasses.Contains(d.DeviceClass));
        return await query.ToListAsync();
    }

    private async Task<List<(MonCheckDeviceLatestResult Result, MonCheck Check)>> LatestWithChecks(List<int> deviceI3Ds)
    {
        var latest = await Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query().Where(l => deviceI3Ds.Contains(l.DeviceI3D)).ToListAsync();
        var checkI3Ds = latest.Select(l => l.CheckI3D).Distinct().ToList();
        var checks = (await Session.GetGenericDAO<MonCheck>().Query().Where(c => checkI3Ds.Contains(c.I3D)).ToListAsync()).ToDictionary(c => c.I3D);
        return latest.Where(l => checks.ContainsKey(l.CheckI3D)).Select(l => (l, checks[l.CheckI3D])).ToList();
    }

    private async Task<Dictionary<long, string>> Outputs(List<(MonCheckDeviceLatestResult Result, MonCheck Check)> latest)
    {
        var i3Ds = latest.Select(l => l.Result.CheckDeviceResultI3D).ToList();
        return (await Session.GetGenericDAO<MonCheckDeviceResult>().Query().Where(r => i3Ds.Contains(r.I3D)).Select(r => new { r.I3D, r.CheckOutput }).ToListAsync())
            .ToDictionary(r => r.I3D, r => r.CheckOutput);
    }

    private async Task<Dictionary<int, string>> CustomerNames(IEnumerable<AssetManagementDevice> devices)
    {
        var i3Ds = devices.Where(d => d.CustomerI3D != null).Select(d => d.CustomerI3D.Value).Distinct().ToList();
        return (await Session.GetGenericDAO<Bradefen.DAO.TemporaryEntities.Kunden>().Query().Where(k => i3Ds.Contains(k.I3D)).Select(k => new { k.I3D, k.Name }).ToListAsync())
            .ToDictionary(k => k.I3D, k => k.Name);
    }

    /// <summary>
    /// The results matching every list the filter sets (a null or empty list does not restrict);
    /// OnlyLatest keeps those a latest-result row points at, NewerThan those executed after it.
    /// </summary>
    private IQueryable<MonCheckDeviceResult> Query(MonCheckDeviceResultFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckDeviceResult>().Query();
        if (filter == null) return query;
        if (filter.I3Ds is { Count: > 0 }) query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        if (filter.CheckI3Ds is { Count: > 0 }) query = query.Where(r => filter.CheckI3Ds.Contains(r.CheckI3D));
        if (filter.DeviceI3Ds is { Count: > 0 }) query = query.Where(r => filter.DeviceI3Ds.Contains(r.DeviceI3D));
        if (filter.BundleI3Ds is { Count: > 0 }) query = query.Where(r => r.BundleI3D != null && filter.BundleI3Ds.Contains(r.BundleI3D.Value));
        if (filter.NewerThan != null) query = query.Where(r => r.ExecutedAt > filter.NewerThan.Value);
        if (filter.OnlyLatest)
        {
            var latestI3Ds = Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query().Select(l => l.CheckDeviceResultI3D);
            query = query.Where(r => latestI3Ds.Contains(r.I3D));
        }
        return query;
    }
}
