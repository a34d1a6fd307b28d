/*
 * Reads, saves and deletes monitoring activity feed entries through one generic DAO of the
 * session. Every read and delete goes through the private Query, which narrows the entity query by
 * each filter field that is set, and reads sort newest first by CreatedAt. The save methods that
 * take save requests all end in SaveFeed, which stamps the logged-in user's keys and a creation
 * time on the entry. SaveOrUpdateMonActivityFeedResult maps and saves entries without changing
 * them. Each DTO is mapped to the entity by ObjectMapper before saving and mapped back from what
 * SaveOrUpdate returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed;

/// <summary>
/// The monitoring activity feed: entries written by users, agents and the server about devices,
/// read (whole or paged, newest first), saved and deleted by filter. A filter list left null does
/// not restrict by that field; From and To left at their default do not bound the time.
/// </summary>
public class MonActivityFeedWebServiceBL : BaseBL
{
    public MonActivityFeedWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonActivityFeedDTO>> GetFeedsByFilter(MonActivityFeedFilter filter, LoggedInUser loggedInUser)
    {
        // A null filter is rejected here because Query reads its fields without null checks.
        Guard.NotNull(filter, nameof(filter));

        var feeds = await Query(filter).OrderByDescending(f => f.CreatedAt).ToListAsync();
        return ObjectMapper.Map<List<MonActivityFeed>, List<MonActivityFeedDTO>>(feeds);
    }

    public async Task<Result<PagingList<MonActivityFeedDTO>>> GetFeedsPagedByFilter(MonActivityFeedPagingRequest request, LoggedInUser loggedInUser)
    {
        var query = Query(request.Filter);
        // The count is taken on the filtered query before ordering and paging, so it is the total
        // of all matching entries, not the size of the page.
        var count = await query.CountAsync();
        // Page is zero-based: page 2 with 25 entries per page skips 50 and returns entries 51 to
        // 75, newest first; a page past the end gives an empty list with the same count.
        var feeds = await query.OrderByDescending(f => f.CreatedAt)
            .Skip(request.Page * request.EntriesPerPage).Take(request.EntriesPerPage).ToListAsync();

        return Result<PagingList<MonActivityFeedDTO>>.AsSuccess(new PagingList<MonActivityFeedDTO>(
            ObjectMapper.Map<List<MonActivityFeed>, List<MonActivityFeedDTO>>(feeds), count, request.Page, request.EntriesPerPage));
    }

    /// <summary>
    /// Saves the entries in the name of the logged-in user (user or web account).
    /// </summary>
    public async Task<List<MonActivityFeedSaveRequestDTO>> SaveOrUpdateFeeds(List<MonActivityFeedSaveRequestDTO> feeds, LoggedInUser loggedInUser)
    {
        var result = new List<MonActivityFeedSaveRequestDTO>();
        // A null list saves nothing and returns an empty list; each save is awaited before the
        // next, so the result has one entry per input in the same order.
        foreach (var feed in feeds ?? new List<MonActivityFeedSaveRequestDTO>())
        {
            result.Add(await SaveFeed(feed, loggedInUser));
        }
        return result;
    }

    /// <summary>
    /// An entry of the script management, saved in the name of the logged-in user.
    /// </summary>
    public Task<MonActivityFeedSaveRequestDTO> SaveSkriptVerwaltungActivityFeed(MonActivityFeedSaveRequestDTO feed, LoggedInUser loggedInUser)
    {
        Guard.NotNull(feed, nameof(feed));

        return SaveFeed(feed, loggedInUser);
    }

    /// <summary>
    /// The entry of a remote (SupRemo) connection to a device, saved in the name of the logged-in
    /// user.
    /// </summary>
    public Task<MonActivityFeedSaveRequestDTO> SaveAndCreateSupremoConnectionActivityFeed(MonActivityFeedSaveRequestDTO feed, LoggedInUser loggedInUser)
    {
        Guard.NotNull(feed, nameof(feed));

        // The kind is written onto the caller's DTO itself before saving, whatever it held before.
        feed.ActivityKind = MonActivityKind.SupRemo;
        return SaveFeed(feed, loggedInUser);
    }

    /// <summary>
    /// Saves results (entries with their own user and time) as given.
    /// </summary>
    public async Task<Result<List<MonActivityFeedDTO>>> SaveOrUpdateMonActivityFeedResult(List<MonActivityFeedDTO> feeds, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonActivityFeed>();
        var result = new List<MonActivityFeedDTO>();
        foreach (var dto in feeds ?? new List<MonActivityFeedDTO>())
        {
            // The DTO's own user, web account and creation time are kept here, unlike in SaveFeed.
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonActivityFeedDTO, MonActivityFeed>(dto));
            result.Add(ObjectMapper.Map<MonActivityFeed, MonActivityFeedDTO>(saved));
        }
        return Result<List<MonActivityFeedDTO>>.AsSuccess(result);
    }

    public async Task DeleteFeedsByFilter(MonActivityFeedFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Keys of matching entries are read first and the delete then runs by key, so the whole
        // filter, including the time bounds, decides the rows; the delete is skipped when nothing
        // matches.
        var i3Ds = await Query(filter).Select(f => f.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonActivityFeed>().Delete(f => i3Ds.Contains(f.I3D));
        }
    }

    public Task DeleteMonActivityFeedResults(MonActivityFeedFilter filter, AppUser user)
    {
        // Runs the same filter delete as DeleteFeedsByFilter, including its null check on the
        // filter.
        return DeleteFeedsByFilter(filter);
    }

    private async Task<MonActivityFeedSaveRequestDTO> SaveFeed(MonActivityFeedSaveRequestDTO feed, LoggedInUser loggedInUser)
    {
        var entity = ObjectMapper.Map<MonActivityFeedSaveRequestDTO, MonActivityFeed>(feed);
        // The logged-in user's keys win over those in the DTO; the DTO's value is used only when
        // there is no logged-in user or it lacks that key, e.g. a login without a user key keeps
        // the feed's UserI3D.
        entity.UserI3D = loggedInUser?.UserI3D ?? feed.UserI3D;
        entity.WebAccountI3D = loggedInUser?.WebAccount?.I3D ?? feed.WebAccountI3D;
        // A time sent with the entry is kept; otherwise the entry is stamped with the server's
        // local time, not UTC.
        entity.CreatedAt = feed.CreatedAt ?? DateTime.Now;

        var saved = await Session.GetGenericDAO<MonActivityFeed>().SaveOrUpdate(entity);
        return ObjectMapper.Map<MonActivityFeed, MonActivityFeedSaveRequestDTO>(saved);
    }

    private IQueryable<MonActivityFeed> Query(MonActivityFeedFilter filter)
    {
        var query = Session.GetGenericDAO<MonActivityFeed>().Query();
        // A null list skips that condition, but an empty list matches no entry at all; all set
        // conditions combine with AND.
        if (filter.I3Ds != null) query = query.Where(f => filter.I3Ds.Contains(f.I3D));
        // Entries without a user key (or, in the next line, without a web account key) never match
        // once that list is given.
        if (filter.UserI3Ds != null) query = query.Where(f => f.UserI3D.HasValue && filter.UserI3Ds.Contains(f.UserI3D.Value));
        if (filter.WebAccountI3Ds != null) query = query.Where(f => f.WebAccountI3D.HasValue && filter.WebAccountI3Ds.Contains(f.WebAccountI3D.Value));
        if (filter.SourceKinds != null) query = query.Where(f => filter.SourceKinds.Contains(f.SourceKind));
        if (filter.TargetI3Ds != null) query = query.Where(f => filter.TargetI3Ds.Contains(f.TargetI3D));
        if (filter.TargetTypes != null) query = query.Where(f => filter.TargetTypes.Contains(f.TargetType));
        if (filter.ActivityKinds != null) query = query.Where(f => filter.ActivityKinds.Contains(f.ActivityKind));
        if (filter.ActivityLevels != null) query = query.Where(f => filter.ActivityLevels.Contains(f.ActivityLevel));
        // Bounds left at their default add no condition; set bounds are inclusive, so From equal
        // to To selects only entries created at exactly that instant.
        if (filter.From != default) query = query.Where(f => f.CreatedAt >= filter.From);
        if (filter.To != default) query = query.Where(f => f.CreatedAt <= filter.To);
        return query;
    }
}
