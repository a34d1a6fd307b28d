/*
 * Reads, saves and deletes the links between Windows updates and update categories through the
 * session's generic DAO. Reads and deletes share CreateFilterExpression, which turns the filter's
 * three id lists into one predicate. Deletes first require at least one list to be non-empty. An
 * empty filter matches every row, so it can be used to read but never to delete. Saves persist
 * each DTO one at a time and return the saved entities mapped back to DTOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.WindowsUpdates;

/// <summary>
/// Assignments of Windows updates to their update categories, read by filter, saved and deleted.
/// </summary>
public class AssetManagementWindowsUpdateCategoriesToUpdateWebServiceBL : BaseBL
{
    public AssetManagementWindowsUpdateCategoriesToUpdateWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>> GetCategoriesToUpdateByFilter(AssetManagementWindowsUpdateCategoriesToUpdateFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // An empty filter matches every assignment, so this call then returns all of them.
        var assignments = await Session.GetGenericDAO<AssetManagementWindowsUpdateCategoriesToUpdate>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementWindowsUpdateCategoriesToUpdate>, List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>(assignments));
    }

    public async Task<Result<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>> SaveOrUpdateCategoriesToUpdate(List<AssetManagementWindowsUpdateCategoriesToUpdateDTO> assignments)
    {
        Guard.NotNullOrEmpty(assignments, nameof(assignments));

        var saved = new List<AssetManagementWindowsUpdateCategoriesToUpdate>();
        // Each DTO is saved with its own awaited SaveOrUpdate call, in list order, and the saved
        // list keeps that order.
        foreach (var assignment in assignments)
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementWindowsUpdateCategoriesToUpdate>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementWindowsUpdateCategoriesToUpdateDTO, AssetManagementWindowsUpdateCategoriesToUpdate>(assignment)));
        }

        return Result<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementWindowsUpdateCategoriesToUpdate>, List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>(saved));
    }

    public async Task<Result> DeleteCategoriesToUpdateByFilter(AssetManagementWindowsUpdateCategoriesToUpdateFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // Without this check, the empty filter's predicate would be true for every row and the
        // Delete would remove all assignments.
        if (filter.I3Ds is not { Count: > 0 } && filter.WindowsUpdateI3Ds is not { Count: > 0 } && filter.WindowsUpdateCategoryI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No category assignment selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementWindowsUpdateCategoriesToUpdate>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementWindowsUpdateCategoriesToUpdate, bool>> CreateFilterExpression(AssetManagementWindowsUpdateCategoriesToUpdateFilter filter)
    {
        // A null or empty list becomes null, which the predicate treats as no restriction on that
        // field.
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var updateI3Ds = filter.WindowsUpdateI3Ds is { Count: > 0 } ? filter.WindowsUpdateI3Ds : null;
        var categoryI3Ds = filter.WindowsUpdateCategoryI3Ds is { Count: > 0 } ? filter.WindowsUpdateCategoryI3Ds : null;

        // The lists are combined with AND. For example, WindowsUpdateI3Ds [7] with
        // WindowsUpdateCategoryI3Ds [2, 3] matches only assignments of update 7 to category 2 or
        // 3.
        return a => (i3Ds == null || i3Ds.Contains(a.I3D))
                    && (updateI3Ds == null || updateI3Ds.Contains(a.WindowsUpdateI3D))
                    && (categoryI3Ds == null || categoryI3Ds.Contains(a.WindowsUpdateCategoryI3D));
    }
}
