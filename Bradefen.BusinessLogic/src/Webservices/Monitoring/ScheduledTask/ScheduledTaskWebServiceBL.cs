/*
 * Reads, saves and deletes customers' stored scheduled tasks in two shapes,
 * StoredScheduledTaskPreview and StoredScheduledTask, which the generic constraints show derives
 * from the preview type. Both reads build one predicate with Where and apply it through Filter to
 * the DAO's queryable, and the delete passes the same predicate to the DAO directly. The shared
 * SaveOrUpdate maps each DTO onto the stored row when its id exists, so previews and full tasks
 * are saved by the same code.
 */
using System.Linq.Expressions;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.ScheduledTask;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ScheduledTask;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ScheduledTask;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Stored scheduled tasks of the customers, as previews (the schedule) or as full tasks (with their data).
/// </summary>
public class ScheduledTaskWebServiceBL : BaseBL
{
    public ScheduledTaskWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<StoredScheduledTaskPreviewDTO>>> GetScheduledTaskPreviews(StoredScheduledTaskFilter filter)
    {
        // The filter runs in the query before ToListAsync, so only matching previews are loaded
        // and then mapped as one list.
        var previews = await Filter(Session.GetGenericDAO<StoredScheduledTaskPreview>().Query(), filter).ToListAsync();
        return Result<List<StoredScheduledTaskPreviewDTO>>.AsSuccess(ObjectMapper.Map<List<StoredScheduledTaskPreview>, List<StoredScheduledTaskPreviewDTO>>(previews));
    }

    public async Task<Result<List<StoredScheduledTaskDTO>>> GetScheduledTasks(StoredScheduledTaskFilter filter)
    {
        var tasks = await Filter(Session.GetGenericDAO<StoredScheduledTask>().Query(), filter).ToListAsync();
        return Result<List<StoredScheduledTaskDTO>>.AsSuccess(ObjectMapper.Map<List<StoredScheduledTask>, List<StoredScheduledTaskDTO>>(tasks));
    }

    public Task<Result<List<StoredScheduledTaskPreviewDTO>>> SaveOrUpdateScheduledTaskPreviews(List<StoredScheduledTaskPreviewDTO> previews)
    {
        return SaveOrUpdate<StoredScheduledTaskPreviewDTO, StoredScheduledTaskPreview>(previews);
    }

    public Task<Result<List<StoredScheduledTaskDTO>>> SaveOrUpdateScheduledTasks(List<StoredScheduledTaskDTO> tasks)
    {
        return SaveOrUpdate<StoredScheduledTaskDTO, StoredScheduledTask>(tasks);
    }

    /// <summary>
    /// Deletes the tasks the filter matches and gives back their ids.
    /// </summary>
    public async Task<Result<List<int>>> DeleteScheduledTasks(StoredScheduledTaskFilter filter)
    {
        // Only a null filter is refused; a filter whose fields are all null still builds a
        // predicate that matches, and so deletes, every task.
        Guard.NotNull(filter, nameof(filter));

        // The DAO deletes the matching tasks and returns their ids, which are handed back as a
        // list.
        var deleted = await Session.GetGenericDAO<StoredScheduledTask>().DeleteWithI3DReturn(Where<StoredScheduledTask>(filter));
        return Result<List<int>>.AsSuccess(deleted.ToList());
    }

    /// <summary>
    /// A preview is stored over the task with the same id, so the data of a full task stays as it is.
    /// </summary>
    private async Task<Result<List<TDto>>> SaveOrUpdate<TDto, TEntity>(List<TDto> items) where TEntity : StoredScheduledTaskPreview, new()
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var result = new List<TDto>();
        foreach (var dto in items ?? new List<TDto>())
        {
            var entity = ObjectMapper.Map<TDto, TEntity>(dto);
            // Ids of 0 or below skip the lookup and are saved as new; an id with no stored row
            // also leaves the freshly mapped entity to be saved as it is.
            var existing = entity.I3D > 0 ? await dao.GetById(entity.I3D) : null;
            if (existing != null)
            {
                entity = ObjectMapper.Map(dto, existing);
            }

            // Each item is saved separately and the saved entity mapped back, so the result
            // follows the input order; a null list yields success with an empty list.
            var saved = await dao.SaveOrUpdate(entity);
            result.Add(ObjectMapper.Map<TEntity, TDto>(saved));
        }
        return Result<List<TDto>>.AsSuccess(result);
    }

    /// <summary>
    /// A filter field left null does not restrict by that field.
    /// </summary>
    private static IQueryable<T> Filter<T>(IQueryable<T> query, StoredScheduledTaskFilter filter) where T : StoredScheduledTaskPreview
    {
        // A null filter returns the query unchanged, so the reads then list every row of the type.
        return filter == null ? query : query.Where(Where<T>(filter));
    }

    private static Expression<Func<T, bool>> Where<T>(StoredScheduledTaskFilter filter) where T : StoredScheduledTaskPreview
    {
        // The filter's values are copied into locals so the expression captures these values
        // rather than the filter object itself.
        var i3Ds = filter.I3Ds;
        var customerI3Ds = filter.CustomerI3Ds;
        var taskTypes = filter.TaskTypes;
        var hostName = filter.ExecutingDeviceHostName;
        // A null field adds no restriction, but an empty list does; for example CustomerI3Ds = [5]
        // with everything else null matches every task of customer 5, while CustomerI3Ds = []
        // matches none, and the host name must match exactly.
        return t => (i3Ds == null || i3Ds.Contains(t.I3D))
                    && (customerI3Ds == null || customerI3Ds.Contains(t.CustomerI3D))
                    && (taskTypes == null || taskTypes.Contains(t.TaskType))
                    && (hostName == null || t.ExecutingDeviceHostName == hostName);
    }
}
