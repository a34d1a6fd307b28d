using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.Security;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.RMMMonitoring.Jobs;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Jobs;

/// <summary>
/// The monitoring jobs (scripts, restarts, commands, ... the agents run on their timing), assigned to one device or
/// through their conditional assignments, and the results of the jobs on the devices. A script job's command value
/// is stored with its password parameters encrypted (as update script 50841 left the stored ones).
/// </summary>
public class MonJobWebServiceBL : BaseBL
{
    public MonJobWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonJobDTO>> GetMonJobs(MonJobFilter filter)
    {
        var jobs = await Query(filter ?? new MonJobFilter()).ToListAsync();
        var result = ObjectMapper.Map<List<MonJob>, List<MonJobDTO>>(jobs);
        var encryption = new PasswordEncryptionService(Session);
        foreach (var job in result.Where(j => j.JobType == MonJobType.Script))
        {
            job.CommandValue = await encryption.DecryptMonJobCommandValue(job.CommandValue);
        }
        return result;
    }

    /// <summary>
    /// Saves each job with its timing and replaces its conditional assignments with the given ones; the agents are
    /// told that the jobs changed.
    /// </summary>
    public async Task<List<MonJobDTO>> SaveOrUpdateMonJobs(List<SaveMonJobRequest> requests, LoggedInUser loggedInUser)
    {
        var encryption = new PasswordEncryptionService(Session);
        var assignmentBl = new MonConditionalAssignmentBL(Session);
        var saved = new List<MonJobDTO>();
        foreach (var request in (requests ?? new List<SaveMonJobRequest>()).Where(r => r.Job != null))
        {
            var job = ObjectMapper.Map<MonJobDTO, MonJob>(request.Job);
            job.Script = request.Job.Script?.I3D > 0 ? await Session.GetGenericDAO<MonScript>().GetById(request.Job.Script.I3D) : null;
            if (job.JobType == MonJobType.Script)
                job.CommandValue = await encryption.EncryptMonJobCommandValuePasswordParams(job.CommandValue);
            await Session.GetGenericDAO<MonJob>().SaveOrUpdate(job);
            await assignmentBl.ReplaceParentAssignments(MonConditionalAssignmentParentType.Job, job.I3D, request.ConditionalAssignments);
            saved.Add(ObjectMapper.Map<MonJob, MonJobDTO>(job));
        }
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.JobsChanged);
        return saved;
    }

    /// <summary>
    /// Deletes the jobs the filter selects with their timing, conditional assignments and results; a filter without
    /// I3Ds, devices or job types is refused.
    /// </summary>
    public async Task DeleteMonJobs(MonJobFilter filter, LoggedInUser loggedInUser)
    {
        Guard.NotNull(filter, nameof(filter));
        Guard.Not(filter.I3Ds == null && filter.DeviceI3Ds == null && filter.JobTypes == null, "Filter must not be empty");

        var jobs = await Query(filter).ToListAsync();
        var jobI3Ds = jobs.Select(j => j.I3D).ToList();
        var timings = jobs.Where(j => j.TimingSetting != null).Select(j => j.TimingSetting).ToList();
        await Session.GetGenericDAO<MonConditionalAssignment>().Delete(a => a.ParentObjectType == MonConditionalAssignmentParentType.Job && jobI3Ds.Contains(a.ParentObjectI3D));
        await Session.GetGenericDAO<MonJobDeviceResult>().Delete(r => jobI3Ds.Contains(r.JobI3D));
        await Session.GetGenericDAO<MonJob>().Delete(jobs);
        foreach (var timing in timings)
            await Session.GetSession().DeleteAsync(timing);
        await Session.GetSession().FlushAsync();
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.JobsChanged);
    }

    public async Task<List<MonJobDeviceResultDTO>> GetMonJobDeviceResults(MonJobDeviceResultFilter filter)
    {
        var results = await Query(filter ?? new MonJobDeviceResultFilter()).OrderByDescending(r => r.ExecutedAt).ToListAsync();
        return ObjectMapper.Map<List<MonJobDeviceResult>, List<MonJobDeviceResultDTO>>(results);
    }

    /// <summary>
    /// One page of the results the filter selects, the latest first.
    /// </summary>
    public async Task<Result<PagingList<MonJobDeviceResultDTO>>> GetMonJobDevicePagedResultsByFilter(MonJobResultPagingRequest request)
    {
        var query = Query(request.Filter ?? new MonJobDeviceResultFilter());
        var count = await query.CountAsync();
        var results = await query.OrderByDescending(r => r.ExecutedAt)
            .Skip(request.Page * request.EntriesPerPage).Take(request.EntriesPerPage).ToListAsync();
        return Result<PagingList<MonJobDeviceResultDTO>>.AsSuccess(new PagingList<MonJobDeviceResultDTO>(
            ObjectMapper.Map<List<MonJobDeviceResult>, List<MonJobDeviceResultDTO>>(results), count, request.Page, request.EntriesPerPage));
    }

    public async Task<List<MonJobDeviceResultDTO>> SaveOrUpdateMonJobDeviceResults(List<MonJobDeviceResultDTO> results, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonJobDeviceResult>();
        var saved = new List<MonJobDeviceResultDTO>();
        foreach (var dto in results ?? new List<MonJobDeviceResultDTO>())
        {
            var result = await dao.SaveOrUpdate(ObjectMapper.Map<MonJobDeviceResultDTO, MonJobDeviceResult>(dto));
            saved.Add(ObjectMapper.Map<MonJobDeviceResult, MonJobDeviceResultDTO>(result));
        }
        return saved;
    }

    /// <summary>
    /// Deletes the results the filter selects; an empty filter is refused.
    /// </summary>
    public async Task DeleteMonJobDeviceResults(MonJobDeviceResultFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        Guard.Not(filter.I3Ds == null && filter.DeviceI3Ds == null && filter.JobI3Ds == null, "Filter must not be empty");

        var i3Ds = await Query(filter).Select(r => r.I3D).ToListAsync();
        await Session.GetGenericDAO<MonJobDeviceResult>().Delete(r => i3Ds.Contains(r.I3D));
    }

    // Chosen reading of the flags: device jobs (those with a DeviceI3D) come only with LoadDeviceJobs or the devices
    // named; StartupJobs gives only the jobs run on startup, OnlyActivatedJobs only those not deactivated.
    private IQueryable<MonJob> Query(MonJobFilter filter)
    {
        var query = Session.GetGenericDAO<MonJob>().Query();
        if (filter.I3Ds != null) query = query.Where(j => filter.I3Ds.Contains(j.I3D));
        if (filter.DeviceI3Ds != null) query = query.Where(j => j.DeviceI3D.HasValue && filter.DeviceI3Ds.Contains(j.DeviceI3D.Value));
        else if (!filter.LoadDeviceJobs) query = query.Where(j => j.DeviceI3D == null);
        if (filter.JobTypes != null) query = query.Where(j => filter.JobTypes.Contains(j.JobType));
        if (filter.StartupJobs) query = query.Where(j => j.ExecuteOnStartup == true);
        if (filter.OnlyActivatedJobs) query = query.Where(j => !j.IsDeactivated);
        return query;
    }

    private IQueryable<MonJobDeviceResult> Query(MonJobDeviceResultFilter filter)
    {
        var query = Session.GetGenericDAO<MonJobDeviceResult>().Query();
        if (filter.I3Ds != null) query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        if (filter.DeviceI3Ds != null) query = query.Where(r => filter.DeviceI3Ds.Contains(r.DeviceI3D));
        if (filter.JobI3Ds != null) query = query.Where(r => filter.JobI3Ds.Contains(r.JobI3D));
        return query;
    }
}
