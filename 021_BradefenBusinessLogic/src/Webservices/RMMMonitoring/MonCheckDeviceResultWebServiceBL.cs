using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring;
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
