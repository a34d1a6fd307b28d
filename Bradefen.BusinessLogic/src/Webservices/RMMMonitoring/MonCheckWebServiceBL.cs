/*
 * Serves monitoring checks to the web-service layer. Reading and deleting by filter are handed to
 * MonCheckBL. Saving, the per-device check list and the immediate-execution flag work directly on
 * the session's generic DAOs, with ObjectMapper converting between entities and contract DTOs.
 * GetMonChecksToExecute joins three assignment tables in memory (check-to-device, bundle-to-device
 * and bundle-to-check), loads each check once, and then fans the checks back out per source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// Monitoring checks for the web service: read and deleted by filter (through <see cref="MonCheckBL"/>),
/// saved, and the checks a device's agent has to run (assigned directly or through a bundle).
/// </summary>
public class MonCheckWebServiceBL : BaseBL
{
    public MonCheckWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MonCheckDTO>>> GetMonChecksByFilter(MonCheckFilter filter)
    {
        var checks = await new MonCheckBL(Session).GetMonChecksByFilter(filter);
        return Result<List<MonCheckDTO>>.AsSuccess(ObjectMapper.Map<List<MonCheck>, List<MonCheckDTO>>(checks.Data));
    }

    /// <summary>
    /// The checks of the device: those assigned to it directly (no bundle) and those of the bundles
    /// assigned to it (with the bundle's id), restricted to the filter's intervals when it names any.
    /// </summary>
    public async Task<Result<List<MonCheckWithBundleI3DDTO>>> GetMonChecksToExecute(MonCheckAgentFilter filter)
    {
        // The device gets two separate lookups: the checks assigned to it directly and the bundles
        // assigned to it. A device with neither ends with an empty result.
        var deviceI3D = filter.DeviceI3D;
        var directI3Ds = await Session.GetGenericDAO<MonCheckToDeviceAssignment>().Query()
            .Where(a => a.DeviceI3D == deviceI3D).Select(a => a.MonCheckI3D).ToListAsync();
        var bundleI3Ds = await Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>().Query()
            .Where(a => a.DeviceI3D == deviceI3D).Select(a => a.BundleI3D).ToListAsync();
        // With no bundles, no bundle query is made. Otherwise the whole rows are kept, because the
        // loop below needs both BundleI3D and CheckI3D.
        var bundleChecks = bundleI3Ds.Count == 0
            ? new List<MonCheckBundleToCheckAssignment>()
            : await Session.GetGenericDAO<MonCheckBundleToCheckAssignment>().Query().Where(a => bundleI3Ds.Contains(a.BundleI3D)).ToListAsync();

        // Distinct loads a check once even when it reaches the device by several paths. For
        // example, direct ids [5] and bundle rows (2,5) and (3,5) give checkI3Ds [5].
        var checkI3Ds = directI3Ds.Concat(bundleChecks.Select(a => a.CheckI3D)).Distinct().ToList();
        // A null or empty Intervals list means no interval restriction, so an empty list does not
        // filter everything out.
        var intervals = filter.Intervals is { Count: > 0 } ? filter.Intervals : null;
        var checks = checkI3Ds.Count == 0
            ? new List<MonCheck>()
            : await Session.GetGenericDAO<MonCheck>().Query()
                .Where(c => checkI3Ds.Contains(c.I3D) && (intervals == null || intervals.Contains(c.Interval))).ToListAsync();

        var result = new List<MonCheckWithBundleI3DDTO>();
        // Check 5 from the example yields three entries: one with no bundle, one for bundle 2 and
        // one for bundle 3, all sharing one mapped DTO. A direct id listed twice still adds one
        // entry, and a check dropped by interval adds none.
        foreach (var check in checks)
        {
            var dto = ObjectMapper.Map<MonCheck, MonCheckDTO>(check);
            if (directI3Ds.Contains(check.I3D))
            {
                result.Add(new MonCheckWithBundleI3DDTO { Check = dto });
            }
            foreach (var bundleCheck in bundleChecks.Where(a => a.CheckI3D == check.I3D))
            {
                result.Add(new MonCheckWithBundleI3DDTO { Check = dto, BundleI3D = bundleCheck.BundleI3D });
            }
        }
        return Result<List<MonCheckWithBundleI3DDTO>>.AsSuccess(result);
    }

    public async Task<Result<List<MonCheckDTO>>> SaveOrUpdateChecks(List<MonCheckDTO> checks, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCheck>();
        var saved = new List<MonCheckDTO>();
        // A null list is treated as empty. The result is mapped from the entity SaveOrUpdate
        // returns, in input order.
        foreach (var dto in checks ?? new List<MonCheckDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckDTO, MonCheck>(dto));
            saved.Add(ObjectMapper.Map<MonCheck, MonCheckDTO>(entity));
        }
        return Result<List<MonCheckDTO>>.AsSuccess(saved);
    }

    public Task<Result<List<int>>> DeleteChecksByFilter(MonCheckFilter filter, LoggedInUser loggedInUser)
    {
        return new MonCheckBL(Session).DeleteChecksByFilter(filter, loggedInUser);
    }

    /// <summary>
    /// Marks the devices so their agent runs its checks at once (AssetManagementDevice.ExecuteChecksImmediately).
    /// </summary>
    public async Task AddMonitoringDevicesForImmediateCheckExecution(List<int> deviceI3Ds)
    {
        if (deviceI3Ds == null || deviceI3Ds.Count == 0)
        {
            return;
        }

        var dao = Session.GetGenericDAO<AssetManagementDevice>();
        // Ids with no matching device are ignored. Each found device is flagged and saved on its
        // own, so a duplicated id still causes one save per device.
        foreach (var device in await dao.Query().Where(d => deviceI3Ds.Contains(d.I3D)).ToListAsync())
        {
            device.ExecuteChecksImmediately = true;
            await dao.SaveOrUpdate(device);
        }
    }
}
