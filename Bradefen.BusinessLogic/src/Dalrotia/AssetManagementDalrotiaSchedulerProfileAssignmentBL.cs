/*
 * Reads, saves and deletes the assignments of scan scheduler profiles to devices. Reads and
 * deletes share one query builder, so a filter selects the same rows for both, and saves store
 * each assignment one at a time.
 */
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Dalrotia;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Dalrotia;

/// <summary>
/// Stores which scan scheduler profile each device runs.
/// </summary>
public class AssetManagementDalrotiaSchedulerProfileAssignmentBL : BaseBL
{
    public AssetManagementDalrotiaSchedulerProfileAssignmentBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A list of the filter that is not given, and a ProfileI3D of 0, restrict nothing.
    /// </summary>
    public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>> GetAssetManagementDalrotiaSchedulerProfileAssignment(AssetManagementDalrotiaSchedulerProfileAssignmentFilter filter)
    {
        return Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>.AsSuccess(await Filter(filter).ToListAsync());
    }

    public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(List<AssetManagementDalrotiaSchedulerProfileAssignment> assignments)
    {
        var saved = new List<AssetManagementDalrotiaSchedulerProfileAssignment>();
        // A null list saves nothing and succeeds with an empty list; the result holds what
        // SaveOrUpdate returned for each assignment, in input order.
        foreach (var assignment in assignments ?? new List<AssetManagementDalrotiaSchedulerProfileAssignment>())
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfileAssignment>().SaveOrUpdate(assignment));
        }

        return Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the assignments the filter selects and returns their keys.
    /// </summary>
    public async Task<Result<List<int>>> DeleteAssetManagementDalrotiaSchedulerProfileAssignment(AssetManagementDalrotiaSchedulerProfileAssignmentFilter filter)
    {
        // The keys are read before the delete, so the returned list names the rows removed; a null
        // filter selects, and so deletes, every assignment.
        var i3Ds = await Filter(filter).Select(a => a.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfileAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }

        return Result<List<int>>.AsSuccess(i3Ds);
    }

    /// <summary>
    /// Criteria combine with AND; for example, DeviceI3Ds [2, 9] with ProfileI3D 4 keeps only the
    /// assignments of device 2 or 9 to profile 4.
    /// </summary>
    private IQueryable<AssetManagementDalrotiaSchedulerProfileAssignment> Filter(AssetManagementDalrotiaSchedulerProfileAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfileAssignment>().Query();
        if (filter?.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter?.DeviceI3Ds != null) query = query.Where(a => filter.DeviceI3Ds.Contains(a.DeviceI3D));
        if (filter != null && filter.ProfileI3D != 0) query = query.Where(a => a.ProfileI3D == filter.ProfileI3D);
        return query;
    }
}
