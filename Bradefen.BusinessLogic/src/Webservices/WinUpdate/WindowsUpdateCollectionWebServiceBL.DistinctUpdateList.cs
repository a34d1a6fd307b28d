using Bradefen.BusinessLogic.WebServices.WinUpdate.Helper;
using System.Linq.Expressions;
using System.Net.WebSockets;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using Update = Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

public partial class WindowsUpdateCollectionWebServiceBL : BaseBL
{
    public async Task<List<WindowsUpdateDeviceDTO>> GetDistinctUpdateList(
        List<int> updateI3Ds,
        WindowsUpdateFilter filter)
    {
        // Resolve category filter first: which category I3Ds must each update be linked to?
        var categories = await _categoryBl.GetWindowsCategoriesByFilter(
            new WindowsUpdateCategoryFilter { CategoryNames = filter.CategoryNames });

        var categoryMatchingUpdateI3Ds = await ResolveCategoryMatchingUpdateI3Ds(filter, categories);

        // No distinct updates can exist in any of the requested categories
        if (categoryMatchingUpdateI3Ds is { Count: 0 })
            return new List<WindowsUpdateDeviceDTO>();

        // Page by DB-side LIMIT/OFFSET when the IN lists are small; larger lists are paged in
        // memory after sorting by title, so paging stays correct.
        var windowsUpdateEntityList = await LoadDistinctUpdateEntities(
            updateI3Ds, categoryMatchingUpdateI3Ds, filter.Offset, filter.PageSize);

        // An empty page (offset past the end) skips the mapping and assignment queries.
        if (windowsUpdateEntityList.Count == 0)
            return new List<WindowsUpdateDeviceDTO>();

        var loadedDtos = ObjectMapper.Map<List<Data.Entities.WinUpdate.Update.WindowsUpdate>,
            List<WindowsUpdateDTO>>(windowsUpdateEntityList);
        var loadedUpdateI3Ds = loadedDtos.Select(x => x.I3D).ToList();

        var pageAssignments = new List<Data.Entities.WinUpdate.Update.WindowsUpdateCategoryToUpdate>();
        // Assignments are loaded only for updates on this page, in batches of 500 I3Ds per IN
        // list.
        foreach (var batch in loadedUpdateI3Ds.Batch(500))
        {
            var batchList = batch.ToList();
            pageAssignments.AddRange(
                await Session.GetGenericDAO<Data.Entities.WinUpdate.Update.WindowsUpdateCategoryToUpdate>()
                    .GetEntityList(x => batchList.Contains(x.WindowsUpdateI3D)));
        }

        var updateCategoryToUpdateDtos = ObjectMapper.Map<List<Data.Entities.WinUpdate.Update.WindowsUpdateCategoryToUpdate>,
            List<WindowsUpdateCategoryToUpdateDTO>>(pageAssignments);

        // Categories are the name-filtered set, so assignments to categories outside it are not
        // matched to a category here.
        return Helper.WindowsUpdateCollectionHelper.GenerateUpdateData(loadedDtos, categories, updateCategoryToUpdateDtos);
    }

    public async Task<int> GetDistinctUpdateListCount(WindowsUpdateFilter filter)
    {
        // Mirror the category filter from the result query
        var categories = await _categoryBl.GetWindowsCategoriesByFilter(
            new WindowsUpdateCategoryFilter { CategoryNames = filter.CategoryNames });

        var categoryMatchingUpdateI3Ds = await ResolveCategoryMatchingUpdateI3Ds(filter, categories);

        // A category filter that matched no categories, or categories with no updates, gives a
        // count of 0.
        if (categoryMatchingUpdateI3Ds is { Count: 0 })
            return 0;

        // Counts across all input-independent updates: no update I3D list is passed, unlike the
        // result query.
        if (categoryMatchingUpdateI3Ds?.Count > 500)
        {
            var total = 0;
            foreach (var batch in categoryMatchingUpdateI3Ds.Batch(500))
                total += await Session.GetGenericDAO<Data.Entities.WinUpdate.Update.WindowsUpdate>()
                    .GetCountOfRecords(BuildDistinctUpdatePredicate(null, batch.ToHashSet()));
            return total;
        }

        var predicate = BuildDistinctUpdatePredicate(null, categoryMatchingUpdateI3Ds);
        return await Session.GetGenericDAO<Data.Entities.WinUpdate.Update.WindowsUpdate>().GetCountOfRecords(predicate);
    }

    /// <summary>
    /// Resolves which update I3Ds must be included based on the category name filter.
    /// Returns null when no category filter is active, or an empty set when the filter
    /// matched no categories (caller should short-circuit in that case).
    /// </summary>
    private async Task<HashSet<int>?> ResolveCategoryMatchingUpdateI3Ds(
        WindowsUpdateFilter filter,
        List<WindowsUpdateCategoryDTO> categories)
    {
        // Null or empty CategoryNames means no category filter, distinct from a filter that
        // matched nothing, which returns an empty set.
        if (!(filter.CategoryNames?.Count > 0)) return null;

        var matchingCatI3Ds = categories.Select(x => x.I3D).ToList();

        // No categories matched the name filter — caller should short-circuit
        if (matchingCatI3Ds.Count == 0) return [];

        var matchingAssignments = new List<Data.Entities.WinUpdate.Update.WindowsUpdateCategoryToUpdate>();
        foreach (var batch in matchingCatI3Ds.Batch(500))
        {
            var batchList = batch.ToList();
            matchingAssignments.AddRange(
                await Session.GetGenericDAO<Data.Entities.WinUpdate.Update.WindowsUpdateCategoryToUpdate>()
                    .GetEntityList(x => batchList.Contains(x.WindowsUpdateCategoryI3D)));
        }

        // One update can sit in several categories, so the hash set removes duplicates before it
        // becomes an IN list.
        return matchingAssignments.Select(x => x.WindowsUpdateI3D).ToHashSet();
    }

    private async Task<List<Data.Entities.WinUpdate.Update.WindowsUpdate>> LoadDistinctUpdateEntities(
        List<int>? inputUpdateI3Ds,
        HashSet<int>? categoryMatchingUpdateI3Ds,
        int? offset,
        int? pageSize)
    {
        var dao = Session.GetGenericDAO<Data.Entities.WinUpdate.Update.WindowsUpdate>();

        // Paginated path: single query with LIMIT/OFFSET — preserves server-side ordering
        if (offset.HasValue && pageSize.HasValue)
        {
            if ((inputUpdateI3Ds?.Count ?? 0) + (categoryMatchingUpdateI3Ds?.Count ?? 0) > 500)
            {
                var all = await LoadDistinctUpdateEntities(inputUpdateI3Ds, categoryMatchingUpdateI3Ds, null, null);
                return all.OrderBy(x => x.Title).Skip(offset.Value).Take(pageSize.Value).ToList();
            }

            var predicate = BuildDistinctUpdatePredicate(inputUpdateI3Ds, categoryMatchingUpdateI3Ds);
            // Sorted by Title ascending; the false flag is taken as non-descending.
            return (await dao.GetPageList(predicate, nameof(Data.Entities.WinUpdate.Update.WindowsUpdate.Title), false, offset.Value, pageSize.Value)).ToList();
        }

        // Unbounded path: chunked IN-clause queries to avoid the 2100-param SQL limit
        if (inputUpdateI3Ds?.Count > 0)
        {
            var loaded = new List<Data.Entities.WinUpdate.Update.WindowsUpdate>();
            // Each batch of 500 I3Ds is queried separately, so results come back in batch order,
            // not sorted by title.
            foreach (var batch in inputUpdateI3Ds.Batch(500))
            {
                var batchList = batch.ToList();
                var predicate = BuildDistinctUpdatePredicate(batchList, null);
                loaded.AddRange((await dao.GetEntityList(predicate))
                    .Where(x => categoryMatchingUpdateI3Ds == null || categoryMatchingUpdateI3Ds.Contains(x.I3D)));
            }

            return loaded;
        }

        if (categoryMatchingUpdateI3Ds?.Count > 500)
        {
            var loadedByCategory = new List<Data.Entities.WinUpdate.Update.WindowsUpdate>();
            foreach (var batch in categoryMatchingUpdateI3Ds.Batch(500))
                loadedByCategory.AddRange(await dao.GetEntityList(BuildDistinctUpdatePredicate(null, batch.ToHashSet())));
            return loadedByCategory;
        }

        // No up-front I3D list (e.g. website all-updates query): combine predicates in one SQL
        var allPredicate = BuildDistinctUpdatePredicate(null, categoryMatchingUpdateI3Ds);
        return (await dao
            .GetEntityList(allPredicate)).ToList();
    }

    /// <summary>
    /// Builds the common "distinct update" predicate shared by both the paginated and
    /// unbounded code paths: no parent update (BundledUpdateI3D == null), an optional
    /// pre-filtered update I3D list, and an optional category-matching update I3D list.
    /// </summary>
    private static Expression<Func<Data.Entities.WinUpdate.Update.WindowsUpdate, bool>> BuildDistinctUpdatePredicate(
        List<int>? inputUpdateI3Ds,
        HashSet<int>? categoryMatchingUpdateI3Ds)
    {
        Expression<Func<Data.Entities.WinUpdate.Update.WindowsUpdate, bool>> predicate =
            x => x.BundledUpdateI3D == null;

        // An empty input list adds no I3D condition, so it widens the query to all top-level
        // updates rather than returning none.
        if (inputUpdateI3Ds != null && inputUpdateI3Ds.Count > 0)
        {
            var ids = inputUpdateI3Ds;
            predicate = predicate.And(x => ids.Contains(x.I3D));
        }

        // Null means no category filter; an empty set is short-circuited by callers before
        // reaching here, so it never means "match nothing" in this predicate.
        if (categoryMatchingUpdateI3Ds != null && categoryMatchingUpdateI3Ds.Count > 0)
        {
            // The category set is not batched, so a large one becomes a single IN list of that
            // many parameters.
            var matchingIds = categoryMatchingUpdateI3Ds.ToList();
            predicate = predicate.And(x => matchingIds.Contains(x.I3D));
        }

        return predicate;
    }
}
