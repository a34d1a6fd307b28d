using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.RMMMonitoring;

/// <summary>
/// Business logic for the monitoring checks.
/// </summary>
public class MonCheckBL : BaseBL
{
    public MonCheckBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Reads the checks matching the filter (as <see cref="DeleteChecksByFilter"/> selects them).
    /// </summary>
    public async Task<Result<List<MonCheck>>> GetMonChecksByFilter(MonCheckFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheck>().Query();
        if (filter != null) query = query.Where(await CreateFilterExpression(filter));
        return Result<List<MonCheck>>.AsSuccess(await query.ToListAsync());
    }

    /// <summary>
    /// Deletes the checks matching every list and flag the filter sets (a list left null or empty
    /// does not restrict; DeviceI3Ds selects the checks assigned to those devices) and returns their
    /// keys. A filter that names no check and no device deletes nothing.
    /// </summary>
    public async Task<Result<List<int>>> DeleteChecksByFilter(MonCheckFilter filter, LoggedInUser user)
    {
        if (filter == null || (filter.I3Ds == null || filter.I3Ds.Count == 0) && (filter.DeviceI3Ds == null || filter.DeviceI3Ds.Count == 0))
        {
            return Result<List<int>>.AsError(new List<int>(), "The filter names no check and no device.");
        }

        var i3Ds = await Session.GetGenericDAO<MonCheck>().Query().Where(await CreateFilterExpression(filter)).Select(c => c.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonCheck>().Delete(c => i3Ds.Contains(c.I3D));
        }

        return Result<List<int>>.AsSuccess(i3Ds);
    }

    /// <summary>
    /// Deletes the check results executed longer ago than the retention days of the monitoring settings
    /// (MonSetting.CheckResultRetentionDays), but those a latest-result row points at, and gives their number. Without a
    /// number of days nothing is deleted: the tree gives no length to the keep modes alone.
    /// </summary>
    public async Task<int> ClearCheckResults()
    {
        var days = (await Session.GetGenericDAO<MonSetting>().GetList()).FirstOrDefault()?.CheckResultRetentionDays;
        if (days is not > 0)
        {
            return 0;
        }

        var before = DateTime.Now.AddDays(-days.Value);
        var latestI3Ds = Session.GetGenericDAO<MonCheckDeviceLatestResult>().Query().Select(l => l.CheckDeviceResultI3D);
        return await Session.GetGenericDAO<MonCheckDeviceResult>().Delete(r => r.ExecutedAt < before && !latestI3Ds.Contains(r.I3D));
    }

    private async Task<Expression<Func<MonCheck, bool>>> CreateFilterExpression(MonCheckFilter filter)
    {
        List<int> i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        List<int> deviceCheckI3Ds = null;
        if (filter.DeviceI3Ds is { Count: > 0 })
        {
            var deviceI3Ds = filter.DeviceI3Ds;
            deviceCheckI3Ds = await Session.GetGenericDAO<MonCheckToDeviceAssignment>().Query()
                .Where(a => deviceI3Ds.Contains(a.DeviceI3D)).Select(a => a.MonCheckI3D).ToListAsync();
        }

        var intervals = filter.Intervals is { Count: > 0 } ? filter.Intervals : null;
        var checkTypes = filter.CheckTypes is { Count: > 0 } ? filter.CheckTypes : null;
        var isTemplate = filter.IsTemplate;
        return c => (i3Ds == null || i3Ds.Contains(c.I3D)) && (deviceCheckI3Ds == null || deviceCheckI3Ds.Contains(c.I3D))
            && (intervals == null || intervals.Contains(c.Interval)) && (checkTypes == null || checkTypes.Contains(c.CheckType))
            && (isTemplate == null || c.IsTemplate == isTemplate);
    }
}
