/*
 * Keeps a local table of WinGet packages and their versions, with filtered and paged queries,
 * batched saves and a sync from the office server. The sync takes a process-wide guard (a static
 * start time checked and set under a lock) and reads every server package. It matches server and
 * local packages by PackageID, ignoring case. Local packages missing from the server are marked
 * unavailable and lose their versions; new ones are inserted with their versions. Packages that
 * came back are reactivated, and version strings are diffed for all the rest. Queries build one
 * LINQ predicate from the filter: criteria are ANDed, and the terms within a list are ORed.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinGet;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.WinGet;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using System.Linq.Expressions;
using WinGetPackage = Bradefen.Data.Entities.WinGet.WinGetPackage;
using WinGetPackageEntity = Bradefen.Office.Client.Data.Entities.WinGet.WinGetPackage;

namespace Bradefen.BusinessLogic.WinGet;

/// <summary>
/// WinGet package business layer
/// </summary>
public class WinGetPackageBL : BaseBL
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Start time of the running sync, or DateTime.MinValue when idle. It is static, so every
    /// instance in the process shares it, and IsPackageSyncRunning reads it.
    /// </summary>
    private static DateTime _syncExecute = DateTime.MinValue;
    /// <summary>
    /// Makes the check-and-set of _syncExecute atomic, at the start of a run and again when it is
    /// reset.
    /// </summary>
    private static readonly object _syncLock = new object();

    private readonly OfficeClient _officeClient;
    private readonly WinGetPackageVersionBL _winGetPackageVersionBl;
    /// <summary>
    /// Message of the last failed sync run. A new run clears it, and GetPackagesSyncStatus reads
    /// it. It is static, so it is shared like _syncExecute.
    /// </summary>
    private static string _syncLastError;

    public WinGetPackageBL(DAOSession session)
        : base(session)
    {
        // This client is used only by the sync, to read the full server package list.
        _officeClient = OfficeClientHelper.CreateClientWithProxy();
        // Shares this session and is used by CreatePackagesWithVersions to load versions for query
        // results.
        _winGetPackageVersionBl = new WinGetPackageVersionBL(session);
    }

    public Result<bool> GetPackagesSyncStatus()
    {
        // The running flag is the value in both branches; the status is an error only while the
        // last run's message is still stored.
        if (string.IsNullOrWhiteSpace(_syncLastError))
        {
            return Result<bool>.AsSuccess(IsPackageSyncRunning());
        }
        else
        {
            return Result<bool>.AsError(IsPackageSyncRunning(), _syncLastError);
        }
    }

    public async Task<Result<LastDeploymentSyncDateDTO>> GetLastSyncDate()
    {
        var appSettingsBL = new AppSettingsBL(Session);
        var settings = await appSettingsBL.GetSettings(Interfaces.Administration.Settings.ApplicationSettingID.WinGetSyncDate);
        // The parsed date is passed as the fallback for the setting, and GetValueOrDefault turns a
        // null result into DateTime.MinValue.
        var syncDate = settings.GetDateTime(Interfaces.Administration.Settings.ApplicationSettingID.WinGetSyncDate, DateTime.Parse("1999-01-01")).GetValueOrDefault();
        var dto = new LastDeploymentSyncDateDTO()
        {
            LastSyncDate = syncDate
        };

        return Result<LastDeploymentSyncDateDTO>.AsSuccess(dto);
    }

    public bool IsPackageSyncRunning()
    {
        // A run counts as active only for 30 minutes from its start. Example: started at 10:00,
        // this returns true at 10:29 and false at 10:31, even if that run is still working, so a
        // second run could then start.
        return _syncExecute != DateTime.MinValue && (DateTime.Now - _syncExecute).TotalMinutes < 30;
    }

    public async Task<WinGetPackage> GetWinGetPackageById(int id)
    {
        // Ids of zero or less are rejected before any database access.
        Guard.NotNegativeOrZero(id, nameof(id));

        var winGetPackage = await Session.GetGenericDAO<WinGetPackage>().GetById(id);

        return winGetPackage;
    }

    public async Task<List<WinGetPackage>> GetWinGetPackages()
    {
        var winGetPackages = await Session.GetGenericDAO<WinGetPackage>().GetList();

        return winGetPackages.ToList();
    }

    public async Task<int> GetWinGetPackageCount(WinGetPackageFilter filter)
    {
        // Uses the same predicate as the list queries, so the count matches the unpaged result for
        // the same filter.
        var count = await Session.GetGenericDAO<WinGetPackage>().GetCountOfRecords(CreateFilterExpression(filter));

        return count;
    }

    public async Task<List<WinGetPackage>> GetWinGetPackages(WinGetPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Paging applies only when both Offset and PageSize are set; if either is null, the whole
        // filtered set is returned.
        if (filter.PageSize != null && filter.Offset != null)
        {
            var winGetPackagesByPage = await Session.GetGenericDAO<WinGetPackage>().GetPageList(CreateFilterExpression(filter), nameof(WinGetPackage.PackageName), false,
                filter.Offset.Value, filter.PageSize.Value);
            return winGetPackagesByPage.ToList();
        }

        // return all page size is not entered
        var winGetPackage = await Session.GetGenericDAO<WinGetPackage>().GetEntityList(CreateFilterExpression(filter));

        return winGetPackage.ToList();
    }

    public async Task<IList<WinGetPackage>> GetWinGetPackagesWithVersions(WinGetPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Same paging rule as GetWinGetPackages(filter). Versions are then attached to each
        // returned package.
        var winGetPackages = filter.PageSize != null && filter.Offset != null
            ? await Session.GetGenericDAO<WinGetPackage>().GetPageList(CreateFilterExpression(filter), nameof(WinGetPackage.PackageName), false, filter.Offset.Value, filter.PageSize.Value)
            : await Session.GetGenericDAO<WinGetPackage>().GetEntityList(CreateFilterExpression(filter));
        var listWithVersions = await CreatePackagesWithVersions(winGetPackages.ToList());

        return listWithVersions;
    }

    public async Task<List<WinGetPackage>> SaveOrUpdateWinGetPackages(List<WinGetPackage> listToSave)
    {
        // Saves in groups of up to 500 and flushes once per group. Example: 1,200 packages flush
        // after items 500, 1,000 and 1,200.
        foreach (var items in listToSave.Batch(500))
        {
            foreach (var item in items)
            {
                await Session.GetGenericDAO<WinGetPackage>().SaveOrUpdate(item, false, false);
            }

            await Session.FlushChanges();
        }

        return listToSave;
    }

    public async Task<List<int>> DeleteWinGetPackage(WinGetPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The matching rows are deleted and their I3Ds returned. A filter with no criteria builds
        // an always-true predicate, so it matches every row.
        var i3Ds = await Session.GetGenericDAO<WinGetPackage>().DeleteWithI3DReturn<WinGetPackage>(CreateFilterExpression(filter));

        return i3Ds.ToList();
    }

    public async Task<Result> SyncWinGetPackages()
    {
        DateTime runStarted;
        // Checking and claiming the run under one lock stops two concurrent callers from both
        // starting a sync.
        lock (_syncLock)
        {
            if (IsPackageSyncRunning())
            {
                return Result.AsError("The synchronization is already running.");
            }

            _syncLastError = null;
            // Set before the work starts so that concurrent calls to IsPackageSyncRunning see the run.
            // The finally block resets it whatever the outcome, unless a newer run has started.
            _syncExecute = DateTime.Now;
            // Kept so the finally block can tell whether _syncExecute still belongs to this run.
            runStarted = _syncExecute;
        }

        try
        {
            // Only an Error status is recorded as the last error; a warning, such as an empty
            // server list, leaves _syncLastError empty.
            var result = await SyncWinGetPackagesWithServer();
            if (result.Status == ResultStatus.Error)
            {
                _syncLastError = result.Message;
            }
            return result;
        }
        catch (Exception ex)
        {
            // Exceptions that escape the sync are recorded, logged and returned as an error result
            // instead of being rethrown.
            _syncLastError = ex.Message;
            Logger.Error(ex, ex.Message);
            return Result.AsError(ex.Message);
        }
        finally
        {
            lock (_syncLock)
            {
                // The reset happens only if no newer run has replaced the start time, which can
                // happen once the 30-minute window has passed.
                if (_syncExecute == runStarted)
                {
                    _syncExecute = DateTime.MinValue;
                }
            }
        }
    }

    private async Task<Result> SyncWinGetPackagesWithServer()
    {
        var winGetVersionBl = new WinGetPackageVersionBL(Session);
        List<WinGetPackageVersion> localVersions;

        try
        {
            var localPackages = await GetWinGetPackages();
            // The version query is skipped when there are no local packages, so no filter is sent
            // with an empty ID list.
            localVersions = localPackages.Any()
                ? await winGetVersionBl.GetWinGetPackageVersions(new TaldaLia.Bradefen.WebServices.Entities.WinGet.WinGetPackageVersionFilter
                {
                    PackageI3Ds = [.. localPackages.Select(x => x.I3D)]
                })
                : [];

            // Indexing the lookup with a package that has no versions yields an empty sequence, so
            // later lookups need no existence check.
            var localVersionsByPackage = localVersions.ToLookup(x => x.PackageI3D);
            var allServerPackages = await _officeClient.GetAllWinGetPackagesAsync();

            // An empty server list stops the sync before any local change, so local packages are
            // not all marked unavailable.
            if (!allServerPackages.Any())
            {
                return Result.AsWarning("Empty Package List From Server");
            }

            // Duplicate PackageIDs that differ only in case collapse to the first entry, so
            // building the dictionary cannot throw on them.
            var localDict = localPackages.GroupBy(x => x.PackageID,
                StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
            var serverDict = allServerPackages.GroupBy(x => x.PackageID,
                StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

            // ContainsKey uses the dictionaries' case-insensitive comparer, so "Git.Git" locally
            // matches "git.git" on the server.
            var toNotAvailable = localPackages.Where(x => !serverDict.ContainsKey(x.PackageID)).ToList();
            var toAdd = allServerPackages.Where(x => !localDict.ContainsKey(x.PackageID)).ToList();

            // Removed packages are handled first; new packages are then saved before their
            // versions, because the versions need the new rows' I3D values.
            await MarkRemovedPackages(winGetVersionBl, toNotAvailable, localVersionsByPackage);
            var addedPackages = await AddNewPackages(winGetVersionBl, toAdd, localVersionsByPackage);

            await SaveNewPackageVersions(winGetVersionBl, toAdd, addedPackages);

            // Existing packages are the local ones the server still lists, whatever their current
            // Available flag.
            var existingPackages = localPackages.Where(x => serverDict.ContainsKey(x.PackageID)).ToList();

            await ReactivateExistingPackages(existingPackages);
            await SyncExistingPackageVersions(winGetVersionBl, existingPackages, localVersionsByPackage, serverDict);
        }
        catch (Exception e)
        {
            // Any failure in the steps above becomes an error result carrying the exception. Steps
            // already completed are not rolled back here.
            var message = e.Message;
            var ex = e;
            return Result.AsError(message, null, ex);
        }

        return Result.AsSuccess();
    }

    private async Task MarkRemovedPackages(WinGetPackageVersionBL winGetVersionBl, List<WinGetPackage> toNotAvailable,
        ILookup<int, WinGetPackageVersion> localVersionsByPackage)
    {
        var deleteVersionIds = new List<int>();

        foreach (var p in toNotAvailable)
        {
            p.Available = false;
            // The package row is kept and only flagged, but all of its version rows are queued for
            // deletion.
            deleteVersionIds.AddRange(localVersionsByPackage[p.I3D].Select(x => x.I3D));
        }

        if (toNotAvailable.Any())
        {
            await SaveOrUpdateWinGetPackages(toNotAvailable);
        }

        if (deleteVersionIds.Any())
        {
            await winGetVersionBl.DeleteWinGetPackageVersions(new WinGetPackageVersionFilter
            {
                I3Ds = deleteVersionIds
            });
        }
    }

    private async Task<List<WinGetPackage>> AddNewPackages(WinGetPackageVersionBL winGetVersionBl, List<WinGetPackageEntity> toAdd,
        ILookup<int, WinGetPackageVersion> localVersionsByPackage)
    {
        var addPackages = new List<WinGetPackage>();
        if (!toAdd.Any())
        {
            return addPackages;
        }

        // The table is read again instead of reusing the earlier list. Any stored row whose
        // PackageID matches a new server package, ignoring case, is deleted with its versions and
        // replaced by a fresh row.
        var savedLocalPackages = await GetWinGetPackages();
        var localByPackageId = savedLocalPackages.GroupBy(x => x.PackageID,
            StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);


        var deleteVersionIds = new List<int>();
        var packageIdsToDelete = new List<int>();

        foreach (var p in toAdd)
        {
            if (localByPackageId.TryGetValue(p.PackageID, out var localPackage))
            {
                // Version ids come from the lookup built at the start of the sync.
                deleteVersionIds.AddRange(localVersionsByPackage[localPackage.I3D].Select(x => x.I3D));
                packageIdsToDelete.Add(localPackage.I3D);
            }
            var newPackage = ToPackageEntity(p);
            // Packages taken from the server always start as available.
            newPackage.Available = true;

            addPackages.Add(newPackage);
        }

        if (deleteVersionIds.Any())
        {
            await winGetVersionBl.DeleteWinGetPackageVersions(new WinGetPackageVersionFilter
            {
                I3Ds = deleteVersionIds
            });
        }

        // Versions are deleted before their package rows, and both are deleted before the new rows
        // are saved.
        if (packageIdsToDelete.Any())
        {
            await DeleteWinGetPackage(new WinGetPackageFilter
            {
                I3Ds = packageIdsToDelete
            });
        }

        if (addPackages.Any())
        {
            await SaveOrUpdateWinGetPackages(addPackages);
        }

        return addPackages;
    }

    private async Task SaveNewPackageVersions(WinGetPackageVersionBL winGetVersionBl, List<WinGetPackageEntity> toAdd, List<WinGetPackage> addedPackages)
    {
        var newVersions = new List<WinGetPackageVersion>();
        // Maps each PackageID to its newly saved row, so each server package can find the I3D its
        // versions must reference.
        var packageIdByPackageId = addedPackages.GroupBy(p => p.PackageID,
            StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

        foreach (var package in toAdd)
        {
            if (packageIdByPackageId.TryGetValue(package.PackageID, out var newLocalPackage))
            {
                // All version strings the server lists for the package are stored under the new
                // row's I3D.
                newVersions.AddRange(ToVersionEntity(package.Versions, newLocalPackage.I3D));
            }
        }

        if (newVersions.Any())
        {
            await winGetVersionBl.SaveOrUpdateWinGetPackageVersions(newVersions);
        }
    }

    private async Task ReactivateExistingPackages(List<WinGetPackage> existingPackages)
    {
        // Only packages currently flagged unavailable are written; packages that are already
        // available are not saved again.
        var unavailable = existingPackages
            .Where(x => x.Available == false)
            .ToList();

        foreach (var pkg in unavailable)
        {
            pkg.Available = true;
        }
        if (unavailable.Any())
        {
            await SaveOrUpdateWinGetPackages(unavailable);
        }
    }

    private async Task SyncExistingPackageVersions(WinGetPackageVersionBL winGetVersionBl, List<WinGetPackage> existingPackages, ILookup<int, WinGetPackageVersion> localVersionsByPackage, Dictionary<string, WinGetPackageEntity> serverDict)
    {
        var deleteVersionIds = new List<int>();
        var allVersionsToAdd = new List<WinGetPackageVersion>();

        foreach (var package in existingPackages)
        {
            // The indexer cannot miss, because existingPackages holds only packages whose
            // PackageID is a key of serverDict.
            var serverPackage = serverDict[package.PackageID];
            var localVersions = localVersionsByPackage[package.I3D].ToList();

            // Version strings are compared with the default case-sensitive comparer. A duplicate
            // version within one package makes ToDictionary throw, and the sync then returns an
            // error.
            var localVersionDict =
                localVersions.ToDictionary(x => x.Version, x => x);
            var serverVersionDict =
                serverPackage.Versions.ToDictionary(x => x.Version, x => x);

            // Example: local versions {1.0, 1.1} and server versions {1.1, 2.0} delete 1.0 and add
            // 2.0, and leave 1.1 untouched.
            var versionsToDelete = localVersions
                .Where(x => !serverVersionDict.ContainsKey(x.Version))
                .ToList();
            var versionsToAdd = serverPackage.Versions
                .Where(x => !localVersionDict.ContainsKey(x.Version))
                .ToList();

            deleteVersionIds.AddRange(versionsToDelete.Select(x => x.I3D));
            allVersionsToAdd.AddRange(ToVersionEntity(versionsToAdd, package.I3D));
        }

        // Deletions and additions for all packages are collected, then sent in one call each.
        if (deleteVersionIds.Any())
        {
            await winGetVersionBl.DeleteWinGetPackageVersions(new WinGetPackageVersionFilter
            {
                I3Ds = deleteVersionIds
            });
        }

        if (allVersionsToAdd.Any())
        {
            await winGetVersionBl.SaveOrUpdateWinGetPackageVersions(allVersionsToAdd);
        }
    }

    /// <summary>
    /// Only descriptive fields are copied; the caller sets Available, and the row has no I3D until
    /// it is saved.
    /// </summary>
    private WinGetPackage ToPackageEntity(WinGetPackageEntity package)
    {
        return new WinGetPackage
        {
            PackageID = package.PackageID,
            PackageName = package.PackageName,
            Publisher = package.Publisher,
            Author = package.Author,
            Description = package.Description,
        };
    }

    /// <summary>
    /// Only the version string and the owning package's I3D are copied to each local version row.
    /// </summary>
    private List<WinGetPackageVersion> ToVersionEntity(IList<Bradefen.Office.Client.Data.Entities.WinGet.WinGetPackageVersion> packageVersions, int packageI3D)
    {
        var versions = new List<WinGetPackageVersion>();
        foreach (var version in packageVersions)
        {
            var newVersion = new WinGetPackageVersion
            {
                PackageI3D = packageI3D,
                Version = version.Version,
            };

            versions.Add(newVersion);
        }

        return versions;
    }

    private Expression<Func<WinGetPackage, bool>> CreateFilterExpression(WinGetPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Starting from true means a filter with no criteria matches every row.
        Expression<Func<WinGetPackage, bool>> expression = f => true;

        if (filter.I3Ds?.Count > 0)
        {
            expression = PredicateBuilder.And(expression, x => filter.I3Ds.Contains(x.I3D));
        }

        if (filter.PackageIDs?.Count > 0)
        {
            // Each term list starts from false and ORs substring matches, and then the list is
            // ANDed in. Example: PackageIDs ["Git", "Mozilla"] with Available true gives (contains
            // "Git" OR contains "Mozilla") AND Available == true.
            Expression<Func<WinGetPackage, bool>> searchTermExpression = x => false;
            foreach (var searchTerm in filter.PackageIDs)
            {
                // The foreach variable is fresh on each iteration, so each OR branch captures its
                // own term.
                searchTermExpression = PredicateBuilder.Or(searchTermExpression, x => x.PackageID.Contains(searchTerm));
            }
            expression = PredicateBuilder.And(expression, searchTermExpression);
        }

        if (filter.PackageName?.Count > 0)
        {
            Expression<Func<WinGetPackage, bool>> searchTermExpression = x => false;
            foreach (var searchTerm in filter.PackageName)
            {
                searchTermExpression = PredicateBuilder.Or(searchTermExpression, x => x.PackageName.Contains(searchTerm));
            }
            expression = PredicateBuilder.And(expression, searchTermExpression);
        }

        if (filter.Publisher?.Count > 0)
        {
            Expression<Func<WinGetPackage, bool>> searchTermExpression = x => false;
            foreach (var searchTerm in filter.Publisher)
            {
                searchTermExpression = PredicateBuilder.Or(searchTermExpression, x => x.Publisher.Contains(searchTerm));
            }
            expression = PredicateBuilder.And(expression, searchTermExpression);
        }

        if (filter.Description?.Count > 0)
        {
            Expression<Func<WinGetPackage, bool>> searchTermExpression = x => false;
            foreach (var searchTerm in filter.Description)
            {
                searchTermExpression = PredicateBuilder.Or(searchTermExpression, x => x.Description.Contains(searchTerm));
            }
            expression = PredicateBuilder.And(expression, searchTermExpression);
        }

        // When Available is null, rows match whatever their flag is.
        if (filter.Available != null)
        {
            expression = PredicateBuilder.And(expression, x => x.Available == filter.Available);
        }

        return expression;
    }

    private async Task<List<WinGetPackage>> CreatePackagesWithVersions(List<WinGetPackage> entities)
    {
        // A null or empty list is returned as given, so null stays null and no version query is
        // made.
        if (!entities.EmptyIfNull().Any())
        {
            return entities;
        }

        // The versions of all requested packages are loaded in one query rather than one query per
        // package.
        List<WinGetPackageVersion> packageVersions = await _winGetPackageVersionBl.GetWinGetPackageVersions(new WinGetPackageVersionFilter
        {
            PackageI3Ds = [.. entities.Select(x => x.I3D)]
        });

        var versionsByPackageId = packageVersions.ToLookup(x => x.PackageI3D);

        foreach (var e in entities)
        {
            // Packages with no stored versions get an empty list rather than null.
            e.Versions = [.. versionsByPackageId[e.I3D]];
        }

        return entities;
    }
}
