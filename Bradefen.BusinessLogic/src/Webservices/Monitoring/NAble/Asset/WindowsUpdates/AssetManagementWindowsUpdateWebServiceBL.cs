/*
 * Serves the Windows updates reported per device. It uses the inherited GetDTOList and SaveDTOList
 * for filtered reads and list saves, and guards deletes. It also builds two views in memory from
 * full table reads. The first holds one update per UpdateGUID, with the GUID of its knowledge base
 * article. The second has one row per device update and category, carrying the parent update's
 * GUID and the category's severity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.WindowsUpdates;

/// <summary>
/// The Windows updates the devices report, read by filter, saved and deleted as DTOs, and the update GUIDs they share.
/// </summary>
public class AssetManagementWindowsUpdateWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementWindowsUpdate, AssetManagementWindowsUpdateDTO>
{
    public AssetManagementWindowsUpdateWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementWindowsUpdateDTO>>> GetWindowsUpdatesByFilter(AssetManagementWindowsUpdateFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return Result<List<AssetManagementWindowsUpdateDTO>>.AsSuccess(await GetDTOList(CreateFilterExpression(filter)));
    }

    /// <summary>
    /// Every stored assignment of a Windows update policy (customer, site, device category or device).
    /// </summary>
    public async Task<List<AssetManagementWindowsUpdatePolicyAssignmentInformationDTO>> GetAllPolicyAssignments()
    {
        var assignments = await Session.GetGenericDAO<AssetManagementWindowsUpdatePolicyAssignmentInformation>().GetList();
        return ObjectMapper.Map<IList<AssetManagementWindowsUpdatePolicyAssignmentInformation>, List<AssetManagementWindowsUpdatePolicyAssignmentInformationDTO>>(assignments);
    }

    /// <summary>
    /// One update per update GUID (the first stored), each with the GUID of its knowledge base article.
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateWithKBArticleI3DDTO>>> GetAssetManagementWindowsUpdatesDistinctByGuid()
    {
        // All updates are read and grouped in memory, and rows without an UpdateGUID are dropped.
        // From each GUID group the row with the lowest I3D is kept; for example, rows 8 and 3
        // sharing one GUID yield row 3.
        var updates = (await Session.GetGenericDAO<AssetManagementWindowsUpdate>().GetList())
            .Where(u => u.UpdateGUID != null)
            .GroupBy(u => u.UpdateGUID)
            .Select(g => g.OrderBy(u => u.I3D).First())
            .ToList();
        // Articles are keyed by WindowsUpdateI3D. When an update has several, the KBArticleGUID of
        // the first one in the order GetList returns is used.
        var articles = (await Session.GetGenericDAO<AssetManagementWindowsUpdateKBArticle>().GetList())
            .GroupBy(a => a.WindowsUpdateI3D)
            .ToDictionary(g => g.Key, g => g.First().KBArticleGUID);

        var result = new List<AssetManagementWindowsUpdateWithKBArticleI3DDTO>();
        foreach (var update in updates)
        {
            var dto = ObjectMapper.Map<AssetManagementWindowsUpdate, AssetManagementWindowsUpdateWithKBArticleI3DDTO>(update);
            // The article is looked up by the kept row's I3D only. An article linked to another
            // row with the same UpdateGUID is therefore not found, and KBArticleGUID stays null.
            dto.KBArticleGUID = articles.TryGetValue(update.I3D, out var guid) ? guid : null;
            result.Add(dto);
        }

        return Result<List<AssetManagementWindowsUpdateWithKBArticleI3DDTO>>.AsSuccess(result);
    }

    /// <summary>
    /// For every update of every device: its GUID, the GUID of its parent update, and each of its categories with
    /// their severity (an update without category once, without category).
    /// </summary>
    public async Task<Result<List<AssetManagementWindowsUpdateGuidWithDeviceI3D>>> GetAssetManagementWindowsUpdatesGuidsWithDeviceI3D()
    {
        var updates = await Session.GetGenericDAO<AssetManagementWindowsUpdate>().GetList();
        var guidsByI3D = updates.ToDictionary(u => u.I3D, u => u.UpdateGUID);
        var categories = (await Session.GetGenericDAO<AssetManagementWindowsUpdateCategory>().GetList()).ToDictionary(c => c.I3D);
        // Links whose category is not stored are dropped, so the categories[...] lookup cannot
        // miss. The lookup groups the category entities per WindowsUpdateI3D.
        var categoriesByUpdate = (await Session.GetGenericDAO<AssetManagementWindowsUpdateCategoriesToUpdate>().GetList())
            .Where(l => categories.ContainsKey(l.WindowsUpdateCategoryI3D))
            .ToLookup(l => l.WindowsUpdateI3D, l => categories[l.WindowsUpdateCategoryI3D]);

        var result = new List<AssetManagementWindowsUpdateGuidWithDeviceI3D>();
        foreach (var update in updates)
        {
            // A null ParentUpdateI3D, or a parent I3D that is not among the stored updates, gives
            // a null ParentUpdateGUID.
            var parentGuid = update.ParentUpdateI3D is int parentI3D && guidsByI3D.TryGetValue(parentI3D, out var guid) ? guid : null;
            // A lookup returns an empty sequence for a key it lacks, so updates without links
            // reach the branch below.
            var updateCategories = categoriesByUpdate[update.I3D].ToList();
            if (updateCategories.Count == 0)
            {
                result.Add(new AssetManagementWindowsUpdateGuidWithDeviceI3D { UpdateGUID = update.UpdateGUID, DeviceI3D = update.DeviceI3D, ParentUpdateGUID = parentGuid });
                continue;
            }

            // One row is added per category. An update in 3 categories adds 3 rows with the same
            // UpdateGUID, DeviceI3D and ParentUpdateGUID.
            result.AddRange(updateCategories.Select(c => new AssetManagementWindowsUpdateGuidWithDeviceI3D
            {
                UpdateGUID = update.UpdateGUID,
                DeviceI3D = update.DeviceI3D,
                ParentUpdateGUID = parentGuid,
                CategoryName = c.Name,
                CategorySeverity = c.MsrcSeverity
            }));
        }

        return Result<List<AssetManagementWindowsUpdateGuidWithDeviceI3D>>.AsSuccess(result);
    }

    public async Task<Result<List<AssetManagementWindowsUpdateDTO>>> SaveOrUpdateWindowsUpdates(List<AssetManagementWindowsUpdateDTO> updates)
    {
        Guard.NotNullOrEmpty(updates, nameof(updates));

        // The non-empty list is passed as a whole to the inherited SaveDTOList, whose result is
        // returned unchanged.
        return await SaveDTOList(updates);
    }

    public async Task<Result> DeleteWindowsUpdatesByFilter(AssetManagementWindowsUpdateFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // Types and the flags do not count here. A filter with only IsHidden or Types set is
        // refused, because the delete needs I3Ds, DeviceI3Ds or ParentUpdateI3Ds. Without this
        // check an empty filter would delete every update.
        if (filter.I3Ds is not { Count: > 0 } && filter.DeviceI3Ds is not { Count: > 0 } && filter.ParentUpdateI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No Windows update selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementWindowsUpdate>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    /// <summary>
    /// A list that is not given or empty, and a flag that is not given, restrict nothing.
    /// </summary>
    private static Expression<Func<AssetManagementWindowsUpdate, bool>> CreateFilterExpression(AssetManagementWindowsUpdateFilter filter)
    {
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var deviceI3Ds = filter.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds : null;
        var types = filter.Types is { Count: > 0 } ? filter.Types : null;
        // The cast to int? lets Contains be called with the nullable ParentUpdateI3D. Updates with
        // a null parent then never match this list.
        var parentI3Ds = filter.ParentUpdateI3Ds is { Count: > 0 } ? filter.ParentUpdateI3Ds.Cast<int?>().ToList() : null;
        // The flags are copied into locals, so the predicate reads fixed values instead of the
        // filter object. A null flag skips that comparison; for example, IsInstalled false with
        // all other flags null keeps only updates that are not installed.
        var isOptional = filter.IsOptional;
        var isBeta = filter.IsBeta;
        var isInstalled = filter.IsInstalled;
        var isMandatory = filter.IsMandatory;
        var isHidden = filter.IsHidden;

        return u => (i3Ds == null || i3Ds.Contains(u.I3D))
                    && (deviceI3Ds == null || deviceI3Ds.Contains(u.DeviceI3D))
                    && (types == null || types.Contains(u.Type))
                    && (parentI3Ds == null || parentI3Ds.Contains(u.ParentUpdateI3D))
                    && (isOptional == null || u.IsOptional == isOptional)
                    && (isBeta == null || u.IsBeta == isBeta)
                    && (isInstalled == null || u.IsInstalled == isInstalled)
                    && (isMandatory == null || u.IsMandatory == isMandatory)
                    && (isHidden == null || u.IsHidden == isHidden);
    }
}
