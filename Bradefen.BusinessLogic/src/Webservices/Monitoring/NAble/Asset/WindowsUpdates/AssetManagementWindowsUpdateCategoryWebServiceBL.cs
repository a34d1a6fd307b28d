/*
 * Reads, saves and deletes Windows update categories through the session's generic DAO. FindStored
 * looks up a stored category by I3D, or else by CategoryGUID, and both save methods rely on it.
 * The full save merges a sent DTO into its match and keeps the stored I3D, or inserts the DTO when
 * there is no match. The severity save changes only matches and counts the rest as skipped. Reads
 * and deletes share one filter predicate.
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
/// Windows update categories (by their GUID from the update catalog), read by filter, saved and
/// deleted as DTOs.
/// </summary>
public class AssetManagementWindowsUpdateCategoryWebServiceBL : BaseBL
{
    public AssetManagementWindowsUpdateCategoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementWindowsUpdateCategoryDTO>>> GetWindowsUpdateCategoriesByFilter(AssetManagementWindowsUpdateCategoryFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var categories = await Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementWindowsUpdateCategoryDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementWindowsUpdateCategory>, List<AssetManagementWindowsUpdateCategoryDTO>>(categories));
    }

    /// <summary>
    /// Saves the categories; one sent without I3D updates the stored category with the same GUID.
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateCategoryDTO>>> SaveOrUpdateWindowsUpdateCategories(List<AssetManagementWindowsUpdateCategoryDTO> categories)
    {
        Guard.NotNullOrEmpty(categories, nameof(categories));

        var dao = Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>();
        var saved = new List<AssetManagementWindowsUpdateCategory>();
        foreach (var category in categories)
        {
            var stored = await FindStored(category);
            var entity = ObjectMapper.Map<AssetManagementWindowsUpdateCategoryDTO, AssetManagementWindowsUpdateCategory>(category);
            if (stored != null)
            {
                // With a match, the DTO's values are mapped onto the stored entity. Its I3D is
                // then set back from the stored row, so SaveOrUpdate updates that row. For
                // example, a DTO with I3D 0 and the GUID of stored row 12 updates row 12 instead
                // of adding a second row with that GUID.
                entity = ObjectMapper.Map(category, stored);
                entity.I3D = stored.I3D;
            }
            // Without a match, the newly mapped entity is saved as sent.
            saved.Add(await dao.SaveOrUpdate(entity));
        }

        return Result<List<AssetManagementWindowsUpdateCategoryDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementWindowsUpdateCategory>, List<AssetManagementWindowsUpdateCategoryDTO>>(saved));
    }

    /// <summary>
    /// Changes only the MSRC severity of stored categories (found by I3D or GUID); the other
    /// values sent are ignored. Categories not stored yet are reported as a warning.
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateCategoryDTO>>> SaveOrUpdateWindowsUpdateCategoriesMsrcSererity(List<AssetManagementWindowsUpdateCategoryDTO> categories)
    {
        Guard.NotNullOrEmpty(categories, nameof(categories));

        var saved = new List<AssetManagementWindowsUpdateCategory>();
        // Counts the DTOs that have no stored match. They are left out of the result instead of
        // being inserted.
        var missing = 0;
        foreach (var category in categories)
        {
            var stored = await FindStored(category);
            if (stored == null)
            {
                missing++;
                continue;
            }

            stored.MsrcSeverity = category.MsrcSeverity;
            saved.Add(await Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>().SaveOrUpdate(stored));
        }

        var dtos = ObjectMapper.Map<List<AssetManagementWindowsUpdateCategory>, List<AssetManagementWindowsUpdateCategoryDTO>>(saved);
        // Any skipped DTO turns the result into a warning that still carries the saved DTOs. For
        // example, 5 DTOs sent with 2 unknown gives 3 DTOs and the message "2 categories are not
        // stored and were skipped."
        return missing == 0
            ? Result<List<AssetManagementWindowsUpdateCategoryDTO>>.AsSuccess(dtos)
            : Result<List<AssetManagementWindowsUpdateCategoryDTO>>.AsWarning(dtos, $"{missing} categories are not stored and were skipped.");
    }

    public async Task<Result> DeleteWindowsUpdateCategoriesByFilter(AssetManagementWindowsUpdateCategoryFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // An empty filter would match every category, so a delete needs I3Ds or Names to hold at
        // least one entry.
        if (filter.I3Ds is not { Count: > 0 } && filter.Names is not { Count: > 0 })
        {
            return Result.AsError("No update category selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private async Task<AssetManagementWindowsUpdateCategory> FindStored(AssetManagementWindowsUpdateCategoryDTO category)
    {
        var dao = Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>();
        // A positive I3D decides the lookup alone. A DTO with I3D 5 is looked up only by id, and
        // if row 5 is gone the GUID is not tried.
        if (category.I3D > 0)
        {
            return await dao.GetById(category.I3D);
        }

        var guid = category.CategoryGUID;
        // Without an I3D, a null or empty CategoryGUID means no match. Such a DTO is inserted by
        // the full save and skipped by the severity save.
        return string.IsNullOrEmpty(guid) ? null : await dao.GetEntity(c => c.CategoryGUID == guid);
    }

    private static Expression<Func<AssetManagementWindowsUpdateCategory, bool>> CreateFilterExpression(AssetManagementWindowsUpdateCategoryFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var names = filter.Names is { Count: > 0 } ? filter.Names : null;

        // Names filters on the Name field, not on CategoryGUID. When both lists are given, a
        // category must match both.
        return c => (i3Ds == null || i3Ds.Contains(c.I3D)) && (names == null || names.Contains(c.Name));
    }
}
