/*
 * Reads, saves and deletes scan scheduler profiles. Reads and deletes share one query builder that
 * narrows by key and by scan name; saves store each profile one at a time and return what
 * SaveOrUpdate gave back.
 */
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Dalrotia;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Dalrotia;

/// <summary>
/// Stores the scan scheduler profiles of the asset inventory product.
/// </summary>
public class AssetManagementDalrotiaSchedulerProfileBL : BaseBL
{
    public AssetManagementDalrotiaSchedulerProfileBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing.
    /// </summary>
    public async Task<Result<List<AssetManagementDalrotiaSchedulerProfile>>> GetAssetManagementDalrotiaSchedulerProfile(AssetManagementDalrotiaSchedulerProfileFilter filter)
    {
        return Result<List<AssetManagementDalrotiaSchedulerProfile>>.AsSuccess(await Filter(filter).ToListAsync());
    }

    public async Task<Result<List<AssetManagementDalrotiaSchedulerProfile>>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(List<AssetManagementDalrotiaSchedulerProfile> profiles)
    {
        var saved = new List<AssetManagementDalrotiaSchedulerProfile>();
        // A null list saves nothing and succeeds with an empty list.
        foreach (var profile in profiles ?? new List<AssetManagementDalrotiaSchedulerProfile>())
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfile>().SaveOrUpdate(profile));
        }

        return Result<List<AssetManagementDalrotiaSchedulerProfile>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the profiles the filter selects and returns their keys.
    /// </summary>
    public async Task<Result<List<int>>> DeleteAssetManagementDalrotiaSchedulerProfile(AssetManagementDalrotiaSchedulerProfileFilter filter)
    {
        // Keys are read first, so the result names exactly the rows removed, and the delete is
        // skipped when none match; a null filter selects every profile.
        var i3Ds = await Filter(filter).Select(p => p.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfile>().Delete(p => i3Ds.Contains(p.I3D));
        }

        return Result<List<int>>.AsSuccess(i3Ds);
    }

    private IQueryable<AssetManagementDalrotiaSchedulerProfile> Filter(AssetManagementDalrotiaSchedulerProfileFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaSchedulerProfile>().Query();
        if (filter?.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        // ProfileNames is matched against ScanName; when I3Ds is also set, a profile must match
        // both lists.
        if (filter?.ProfileNames != null) query = query.Where(p => filter.ProfileNames.Contains(p.ScanName));
        return query;
    }
}
