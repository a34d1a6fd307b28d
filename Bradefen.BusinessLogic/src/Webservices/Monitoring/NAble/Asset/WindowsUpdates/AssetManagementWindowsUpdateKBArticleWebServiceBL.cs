/*
 * Reads, saves and deletes the knowledge base articles linked to Windows updates through the
 * session's generic DAO. Reads and deletes share CreateFilterExpression, which builds one
 * predicate from the filter's I3Ds and WindowsUpdateI3Ds lists. A delete is refused unless at
 * least one list has entries. The save persists each DTO one by one and returns the entities
 * SaveOrUpdate gives back, mapped to DTOs.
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
/// Knowledge base articles of Windows updates, read by filter, saved and deleted as DTOs.
/// </summary>
public class AssetManagementWindowsUpdateKBArticleWebServiceBL : BaseBL
{
    public AssetManagementWindowsUpdateKBArticleWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementWindowsUpdateKBArticleDTO>>> GetKBArticlesByFilter(AssetManagementWindowsUpdateKBArticleFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // With both lists null or empty, the predicate is always true and every article is
        // returned.
        var articles = await Session.GetGenericDAO<AssetManagementWindowsUpdateKBArticle>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementWindowsUpdateKBArticleDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementWindowsUpdateKBArticle>, List<AssetManagementWindowsUpdateKBArticleDTO>>(articles));
    }

    public async Task<Result<List<AssetManagementWindowsUpdateKBArticleDTO>>> SaveOrUpdateKBArticles(List<AssetManagementWindowsUpdateKBArticleDTO> articles)
    {
        Guard.NotNullOrEmpty(articles, nameof(articles));

        var saved = new List<AssetManagementWindowsUpdateKBArticle>();
        // Saves run one after another in list order, and the result list keeps that order.
        foreach (var article in articles)
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementWindowsUpdateKBArticle>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementWindowsUpdateKBArticleDTO, AssetManagementWindowsUpdateKBArticle>(article)));
        }

        return Result<List<AssetManagementWindowsUpdateKBArticleDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementWindowsUpdateKBArticle>, List<AssetManagementWindowsUpdateKBArticleDTO>>(saved));
    }

    public async Task<Result> DeleteKBArticlesByFilter(AssetManagementWindowsUpdateKBArticleFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // This check stops an always-true predicate from deleting every article.
        if (filter.I3Ds is not { Count: > 0 } && filter.WindowsUpdateI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No KB article selected to delete.");
        }

        await Session.GetGenericDAO<AssetManagementWindowsUpdateKBArticle>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementWindowsUpdateKBArticle, bool>> CreateFilterExpression(AssetManagementWindowsUpdateKBArticleFilter filter)
    {
        // Null stands for an absent or empty list, so that field is not restricted.
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        var updateI3Ds = filter.WindowsUpdateI3Ds is { Count: > 0 } ? filter.WindowsUpdateI3Ds : null;

        // Both lists restrict together. For example, I3Ds [1, 2] with WindowsUpdateI3Ds [9]
        // matches only articles 1 or 2 that belong to update 9.
        return a => (i3Ds == null || i3Ds.Contains(a.I3D)) && (updateI3Ds == null || updateI3Ds.Contains(a.WindowsUpdateI3D));
    }
}
