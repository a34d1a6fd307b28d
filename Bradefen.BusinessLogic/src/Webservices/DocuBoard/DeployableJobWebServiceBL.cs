/*
 * Serves deployable jobs to web service callers. Each job ties a device and a package to an
 * installation time. The class offers filtered reads, with or without paging, single and batch
 * saves, and deletes by filter. Every read and delete uses the predicate built by Where from the
 * filter's id lists. Both save methods go through Save, which loads or creates the entity and
 * copies the editable fields onto it.
 */
using System.Linq.Expressions;
using Bradefen.Common;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// Deployable jobs (a package to install on a device) for remote clients.
/// </summary>
public class DeployableJobWebServiceBL : BaseBL
{
    public DeployableJobWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// With paging, one 1-based page sorted by SortOrderColumn (I3D when not given); without, every match.
    /// </summary>
    public async Task<Result<PagingList<DeployableJobDTO>>> GetDeployableJobDetailsByFilter(DeployableJobFilter filter, PagingFilter pageFilter, bool isPaging)
    {
        var dao = Session.GetGenericDAO<DeployableJob>();
        var where = Where(filter);
        if (!isPaging)
        {
            var all = await dao.GetList(where);
            return Result<PagingList<DeployableJobDTO>>.AsSuccess(new PagingList<DeployableJobDTO>(all.Count, 1, 1, ObjectMapper.Map<IList<DeployableJob>, IList<DeployableJobDTO>>(all)));
        }

        // The total is counted over the whole filter, separately from the page, so the returned
        // list can tell the caller how many pages exist.
        var count = await dao.GetCountOfRecords(where);
        var sortColumn = string.IsNullOrEmpty(pageFilter.SortOrderColumn) ? nameof(DeployableJob.I3D) : pageFilter.SortOrderColumn;
        // The offset is (Page - 1) * EntriesPerPage, so Page must start at 1: page 3 with 20
        // entries per page skips 40 rows and takes the next 20.
        var page = await dao.GetPageList(where, sortColumn, pageFilter.SortDescending, (pageFilter.Page - 1) * pageFilter.EntriesPerPage, pageFilter.EntriesPerPage);
        return Result<PagingList<DeployableJobDTO>>.AsSuccess(new PagingList<DeployableJobDTO>(ObjectMapper.Map<IList<DeployableJob>, IList<DeployableJobDTO>>(page), count, pageFilter.Page, pageFilter.EntriesPerPage));
    }

    /// <summary>
    /// A new job gets its creation date; every save sets the modification date.
    /// </summary>
    public async Task<Result<DeployableJobDTO>> SaveDeployableJobDetails(DeployableJobDTO job)
    {
        var saved = await Save(job);
        return Result<DeployableJobDTO>.AsSuccess(ObjectMapper.Map<DeployableJob, DeployableJobDTO>(saved));
    }

    public async Task<Result<IList<int>>> SaveDeployableJobMultipleDetails(IList<DeployableJobDTO> jobs)
    {
        var ids = new List<int>();
        // A null list saves nothing and returns an empty id list; otherwise the ids come back in
        // input order, one save per job.
        foreach (var job in jobs ?? new List<DeployableJobDTO>())
        {
            ids.Add((await Save(job)).I3D);
        }

        return Result<IList<int>>.AsSuccess(ids);
    }

    public async Task<Result> DeleteDeployableJobDetailsByFilter(DeployableJobFilter filter)
    {
        // The same predicate as the reads is used, so an empty filter removes every job.
        await Session.GetGenericDAO<DeployableJob>().Delete(Where(filter));
        return Result.AsSuccess();
    }

    private async Task<DeployableJob> Save(DeployableJobDTO dto)
    {
        var dao = Session.GetGenericDAO<DeployableJob>();
        // Only a positive I3D is looked up; an I3D of 0, a negative id or an id that is not found
        // creates a new job with a fresh creation date, and the sent id is not copied onto it.
        var job = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new DeployableJob { CreatedDate = DateTime.Now };
        // Only device, package and installation time come from the DTO, so the creation date of an
        // existing job stays as stored.
        job.DeviceI3D = dto.DeviceI3D;
        job.PackageI3D = dto.PackageI3D;
        job.InstallationTime = dto.InstallationTime;
        job.ModifiedDate = DateTime.Now;
        return await dao.SaveOrUpdate(job);
    }

    private static Expression<Func<DeployableJob, bool>> Where(DeployableJobFilter filter)
    {
        // A null filter or a null or empty list leaves that field unrestricted; a filter with only
        // DeviceI3Ds {4} matches every job of device 4, and an empty filter matches every job.
        var ids = filter?.I3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        var packages = filter?.PackageI3Ds ?? new List<int>();
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (devices.Count == 0 || devices.Contains(f.DeviceI3D)) && (packages.Count == 0 || packages.Contains(f.PackageI3D));
    }
}
