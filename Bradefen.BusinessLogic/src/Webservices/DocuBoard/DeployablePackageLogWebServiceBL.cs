/*
 * Serves the log entries of deployable jobs to web service callers: filtered reads with or without
 * paging, saving one entry and deleting by filter. Reads and deletes share the predicate built by
 * Where, which can narrow by entry ids and by the jobs the entries belong to. Saving maps the
 * whole DTO onto an entity and only fills in a missing creation date.
 */
using System.Linq.Expressions;
using Bradefen.Common;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The log entries of the deployable jobs for remote clients.
/// </summary>
public class DeployablePackageLogWebServiceBL : BaseBL
{
    public DeployablePackageLogWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// With paging, one 1-based page sorted by SortOrderColumn (I3D when not given); without, every match.
    /// </summary>
    public async Task<Result<PagingList<DeployablePackageLogDTO>>> GetDeployablePackageLogDetailsByFilter(DeployablePackageLogFilter filter, PagingFilter pageFilter, bool isPaging)
    {
        var dao = Session.GetGenericDAO<DeployablePackageLog>();
        var where = Where(filter);
        if (!isPaging)
        {
            var all = await dao.GetList(where);
            return Result<PagingList<DeployablePackageLogDTO>>.AsSuccess(new PagingList<DeployablePackageLogDTO>(all.Count, 1, 1, ObjectMapper.Map<IList<DeployablePackageLog>, IList<DeployablePackageLogDTO>>(all)));
        }

        // Counted over the full filter rather than the page, so the list carries the total needed
        // for page navigation.
        var count = await dao.GetCountOfRecords(where);
        var sortColumn = string.IsNullOrEmpty(pageFilter.SortOrderColumn) ? nameof(DeployablePackageLog.I3D) : pageFilter.SortOrderColumn;
        // The offset is (Page - 1) * EntriesPerPage with a 1-based Page: page 2 with 50 entries
        // per page skips 50 rows.
        var page = await dao.GetPageList(where, sortColumn, pageFilter.SortDescending, (pageFilter.Page - 1) * pageFilter.EntriesPerPage, pageFilter.EntriesPerPage);
        return Result<PagingList<DeployablePackageLogDTO>>.AsSuccess(new PagingList<DeployablePackageLogDTO>(ObjectMapper.Map<IList<DeployablePackageLog>, IList<DeployablePackageLogDTO>>(page), count, pageFilter.Page, pageFilter.EntriesPerPage));
    }

    /// <summary>
    /// A new entry without a date gets the current one.
    /// </summary>
    public async Task<Result<DeployablePackageLogDTO>> SaveDeployablePackageLogDetails(DeployablePackageLogDTO log)
    {
        var entity = ObjectMapper.Map<DeployablePackageLogDTO, DeployablePackageLog>(log);
        // The check looks only at the mapped value, so it also fills the date of an existing entry
        // that is sent back without one; a date that is set is kept as sent.
        if (entity.CreatedDate == default)
        {
            entity.CreatedDate = DateTime.Now;
        }

        var saved = await Session.GetGenericDAO<DeployablePackageLog>().SaveOrUpdate(entity);
        return Result<DeployablePackageLogDTO>.AsSuccess(ObjectMapper.Map<DeployablePackageLog, DeployablePackageLogDTO>(saved));
    }

    public async Task<Result> DeleteDeployablePackageLogDetailsByFilter(DeployablePackageLogFilter filter)
    {
        await Session.GetGenericDAO<DeployablePackageLog>().Delete(Where(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<DeployablePackageLog, bool>> Where(DeployablePackageLogFilter filter)
    {
        // A null filter or a null or empty list does not restrict; a filter with only
        // DeployableJobI3Ds {7} matches every entry of job 7, and an empty filter matches, and
        // deletes, every entry.
        var ids = filter?.I3Ds ?? new List<int>();
        var jobs = filter?.DeployableJobI3Ds ?? new List<int>();
        return l => (ids.Count == 0 || ids.Contains(l.I3D)) && (jobs.Count == 0 || jobs.Contains(l.DeployableJobI3D));
    }
}
