using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.Dalrotia;

/// <summary>
/// Stores the crawler jobs that the inventory agents of the devices run.
/// </summary>
public class AssetManagementCrawlerJobBL : BaseBL
{
    public AssetManagementCrawlerJobBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A criterion of the filter that is not given restricts nothing. IsJobSuccessful counts only while
    /// IsJobSuccessfulFilterActive is set; JobFinished asks for jobs with or without a finish time.
    /// </summary>
    public async Task<Result<IList<AssetManagementCrawlerJob>>> GetCrawlerJobs(AssetManagementCrawlerJobFilter filter)
    {
        return Result<IList<AssetManagementCrawlerJob>>.AsSuccess(await Filter(filter).ToListAsync());
    }

    public async Task<Result<AssetManagementCrawlerJob>> GetCrawlerJob(int i3D)
    {
        var job = await Session.GetGenericDAO<AssetManagementCrawlerJob>().GetById(i3D);
        return job == null
            ? Result<AssetManagementCrawlerJob>.AsError($"Crawler job {i3D} not found.")
            : Result<AssetManagementCrawlerJob>.AsSuccess(job);
    }

    /// <summary>
    /// Saves the job, stamped with the user and time of the change (and of its creation when new), and returns its key.
    /// </summary>
    public async Task<Result<int>> SaveCrawlerJob(AppUser user, AssetManagementCrawlerJob job)
    {
        var now = DateTime.Now;
        if (job.I3D <= 0)
        {
            job.CreatedByI3D = user?.I3D ?? 0;
            job.CreatedDate = now;
        }

        job.ChangedByI3D = user?.I3D ?? 0;
        job.ChangedDate = now;
        var saved = await Session.GetGenericDAO<AssetManagementCrawlerJob>().SaveOrUpdate(job);
        return Result<int>.AsSuccess(saved.I3D);
    }

    /// <summary>
    /// Deletes the jobs the filter selects and returns their keys.
    /// </summary>
    public async Task<Result<List<int>>> DeleteCrawlerJob(AssetManagementCrawlerJobFilter filter)
    {
        var i3Ds = await Filter(filter).Select(j => j.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementCrawlerJob>().Delete(j => i3Ds.Contains(j.I3D));
        }

        return Result<List<int>>.AsSuccess(i3Ds);
    }

    private IQueryable<AssetManagementCrawlerJob> Filter(AssetManagementCrawlerJobFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementCrawlerJob>().Query();
        if (filter == null) return query;
        if (filter.DeviceI3Ds != null) query = query.Where(j => filter.DeviceI3Ds.Contains(j.DeviceI3D));
        if (filter.CustomerI3Ds != null) query = query.Where(j => filter.CustomerI3Ds.Contains(j.CustomerI3D));
        if (filter.JobTypes != null) query = query.Where(j => filter.JobTypes.Contains(j.JobType));
        if (filter.ObjectKinds != null) query = query.Where(j => filter.ObjectKinds.Contains(j.ObjectKind));
        if (filter.JobCreatedFrom.HasValue) query = query.Where(j => j.CreatedDate >= filter.JobCreatedFrom.Value);
        if (filter.JobCreatedTo.HasValue) query = query.Where(j => j.CreatedDate <= filter.JobCreatedTo.Value);
        if (filter.ChangedAfterDate.HasValue) query = query.Where(j => j.ChangedDate > filter.ChangedAfterDate.Value);
        if (filter.IsJobSuccessfulFilterActive) query = query.Where(j => j.JobSucceeded == filter.IsJobSuccessful);
        if (filter.JobFinished == true) query = query.Where(j => j.JobFinishedTimeStamp != null);
        if (filter.JobFinished == false) query = query.Where(j => j.JobFinishedTimeStamp == null);
        return query;
    }
}
