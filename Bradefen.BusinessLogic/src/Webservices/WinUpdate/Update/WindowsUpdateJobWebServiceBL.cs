using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.WinUpdate.Policy;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// Windows update jobs (an update to run on a device, instantly, on its policy or at a scheduled time), read by
/// filter, saved and deleted as DTOs.
/// </summary>
public class WindowsUpdateJobWebServiceBL : BaseBL
{
    public WindowsUpdateJobWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each value of the filter that is set must match; an empty filter gives every job.
    /// </summary>
    public async Task<List<WindowsUpdateJobDTO>> GetWindowsUpdateJobsByFilter(WindowsUpdateJobFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var jobs = await Session.GetGenericDAO<WindowsUpdateJob>().GetList(CreateFilterExpression(filter));
        return ObjectMapper.Map<IList<WindowsUpdateJob>, List<WindowsUpdateJobDTO>>(jobs);
    }

    /// <summary>
    /// Saves the jobs the user gave (the jobs table holds no user, so the user is not stored) and returns them as saved.
    /// </summary>
    public async Task<List<WindowsUpdateJobDTO>> SaveOrUpdateWindowsUpdateJobs(List<WindowsUpdateJobDTO> jobs, LoggedInUser user)
    {
        Guard.NotNull(jobs, nameof(jobs));

        var saved = new List<WindowsUpdateJob>();
        foreach (var job in ObjectMapper.Map<List<WindowsUpdateJobDTO>, List<WindowsUpdateJob>>(jobs))
        {
            saved.Add(await Session.GetGenericDAO<WindowsUpdateJob>().SaveOrUpdate(job));
        }

        return ObjectMapper.Map<List<WindowsUpdateJob>, List<WindowsUpdateJobDTO>>(saved);
    }

    public async Task DeleteWindowsUpdateJobsByFilter(WindowsUpdateJobFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        await Session.GetGenericDAO<WindowsUpdateJob>().DeleteByLong<WindowsUpdateJob>(CreateFilterExpression(filter));
    }

    private static Expression<Func<WindowsUpdateJob, bool>> CreateFilterExpression(WindowsUpdateJobFilter filter)
    {
        // A list criterion is added only when set: NHibernate can't translate Contains on a null list.
        var where = PredicateBuilder.True<WindowsUpdateJob>();
        if (filter.I3Ds != null) where = where.And(x => filter.I3Ds.Contains(x.I3D));
        if (filter.UpdateIds != null) where = where.And(x => filter.UpdateIds.Contains(x.UpdateID));
        if (filter.DeviceI3Ds != null) where = where.And(x => filter.DeviceI3Ds.Contains(x.DeviceI3D));
        return where.And(x =>
               (filter.State == null || x.State == filter.State)
               && (filter.ExecuteInstantly == null || x.ExecuteInstant == filter.ExecuteInstantly)
               && (filter.ExecuteOnPolicy == null || x.ExecuteOnPolicy == filter.ExecuteOnPolicy));
    }
}
