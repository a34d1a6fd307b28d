/*
 * Reads, saves, lists and deletes deployable packages, and pulls changed packages from the
 * deployment portal. One sync at a time is allowed across all instances, through static state
 * guarded by a lock and treated as expired after 30 minutes. Each sync asks for packages changed
 * after the stored last-sync setting and then moves that setting forward. Listing and deleting
 * share one filter expression, so a delete removes exactly the packages a listing with the same
 * filter would return.
 */
using System.Linq.Expressions;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.Common;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.BusinessLogic.DocuBoard;

/// <summary>
/// The stored deployable packages and their sync with the deployment portal.
/// </summary>
public class DeployablePackageBL : BaseBL
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Shared by every instance, so a sync started through one session is seen by all; MinValue means none runs.
    /// </summary>
    private static DateTime _syncExecute = DateTime.MinValue;
    /// <summary>
    /// Makes checking for a running sync and recording a new start one atomic step, so two callers
    /// cannot both start.
    /// </summary>
    private static readonly object _syncLock = new object();

    /// <summary>
    /// Message of the last failed sync; each new start clears it, so it reports only the latest
    /// run.
    /// </summary>
    private static string _syncLastError;

    public DeployablePackageBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The running flag is returned either way; a stored error turns the result into an error
    /// carrying that message.
    /// </summary>
    public Result<bool> GetPackagesSyncStatus()
    {
        return string.IsNullOrWhiteSpace(_syncLastError)
            ? Result<bool>.AsSuccess(IsPackageSyncRunning())
            : Result<bool>.AsError(IsPackageSyncRunning(), _syncLastError);
    }

    public async Task<Result<LastDeploymentSyncDateDTO>> GetLastSyncDate()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.LastDeploymentSyncDate);
        // When no sync date is stored yet, the fixed early default is used, so the first sync asks
        // the portal for packages changed after it.
        var syncDate = settings.GetDateTime(ApplicationSettingID.LastDeploymentSyncDate, new DateTime(1999, 1, 1)).GetValueOrDefault();
        return Result<LastDeploymentSyncDateDTO>.AsSuccess(new LastDeploymentSyncDateDTO { LastSyncDate = syncDate });
    }

    /// <summary>
    /// The versions changed after the given date, each with its package's name.
    /// </summary>
    public async Task<Result<List<UpdatedPackagesInfoDTO>>> GetUpdatedVersions(DateTime previousSyncDate)
    {
        var versions = await Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => v.ChangedAt > previousSyncDate);
        var packageIds = versions.Select(v => v.PackageI3D).Distinct().ToList();
        var names = (await Session.GetGenericDAO<DeployablePackage>().GetList(p => packageIds.Contains(p.I3D))).ToDictionary(p => p.I3D, p => p.PackageName);
        return Result<List<UpdatedPackagesInfoDTO>>.AsSuccess(versions
            .Select(v => new UpdatedPackagesInfoDTO { Name = names.GetValueOrDefault(v.PackageI3D), Version = v.Version }).ToList());
    }

    /// <summary>
    /// Takes over the portal's packages changed since the last sync (matched by their portal key) and records the sync date.
    /// </summary>
    public async Task<Result> SyncPackages(AppUser appUser)
    {
        DateTime runStarted;
        lock (_syncLock)
        {
            // Returning inside the lock leaves the marker of the running sync untouched.
            if (IsPackageSyncRunning())
            {
                return Result.AsError("The synchronization is already running.");
            }

            _syncLastError = null;
            _syncExecute = DateTime.Now;
            // Remembers this run's own start so that the finally block can recognise it.
            runStarted = _syncExecute;
        }

        try
        {
            // Taken before the portal call, so packages changed while the sync runs are picked up
            // by the next sync instead of being skipped.
            var started = DateTime.Now;
            var lastSync = (await GetLastSyncDate()).Data.LastSyncDate;
            var packages = await new DeploymentPortalClient().GetPackages(lastSync);
            var packageWebServiceBL = new DeployablePackageWebServiceBL(Session);
            foreach (var package in packages)
            {
                // Packages are saved one by one; if one fails, the catch runs, the sync date is
                // not advanced, and the next sync starts from the same date again.
                await packageWebServiceBL.SaveOrUpdateDeployablePackage(package, appUser);
            }

            // The date is recorded only after every package has been saved.
            var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.LastDeploymentSyncDate);
            settings.UpdateDateTime(ApplicationSettingID.LastDeploymentSyncDate, started);
            await settings.SaveSettings();
            return Result.AsSuccess();
        }
        catch (Exception ex)
        {
            // Kept for GetPackagesSyncStatus; the same message is also logged and returned.
            _syncLastError = ex.Message;
            Logger.Error(ex, ex.Message);
            return Result.AsError(ex.Message);
        }
        finally
        {
            lock (_syncLock)
            {
                // A run older than 30 minutes counts as not running, so a second run may have
                // started and replaced the marker. The older run then finds a different value here
                // and leaves the newer run marked as running.
                if (_syncExecute == runStarted)
                {
                    _syncExecute = DateTime.MinValue;
                }
            }
        }
    }

    /// <summary>
    /// A start older than 30 minutes counts as not running, as for the WinGet sync.
    /// </summary>
    public bool IsPackageSyncRunning()
    {
        // For a start at 10:00, the call returns true at 10:29 and false from 10:30 on, even if
        // that run is still working.
        return _syncExecute != DateTime.MinValue && (DateTime.Now - _syncExecute).TotalMinutes < 30;
    }

    /// <summary>
    /// A new package records its creator; every save records who changed it and when.
    /// </summary>
    public Task<DeployablePackage> SaveOrUpdateDeployablePackage(DeployablePackage package, AppUser currentUser)
    {
        var now = DateTime.Now;
        // A key of zero or less marks a package not yet stored.
        if (package.I3D <= 0)
        {
            package.CreatedByI3D = currentUser.I3D;
            package.CreatedAt = now;
        }

        package.ChangedByI3D = currentUser.I3D;
        package.ChangedAt = now;
        return Session.GetGenericDAO<DeployablePackage>().SaveOrUpdate(package);
    }

    /// <summary>
    /// With LoadVersionList each package carries its versions.
    /// </summary>
    public async Task<IList<DeployablePackage>> GetDeployablePackages(DeployablePackageFilter filter)
    {
        // The version filter is resolved first into the keys of the packages that have that
        // version, and then becomes part of the package query.
        var packages = await Session.GetGenericDAO<DeployablePackage>().GetList(Where(filter, await PackagesWithVersion(filter?.Version)));
        if (filter?.LoadVersionList == true)
        {
            // Versions are loaded with one query per package, after the package list.
            var versionBL = new DeployablePackageVersionBL(Session);
            foreach (var package in packages)
            {
                package.Versions = await versionBL.GetDeployablePackageVersions(package.I3D);
            }
        }

        return packages;
    }

    /// <summary>
    /// With paging, one 1-based page sorted by SortOrderColumn (I3D when not given); without, every match.
    /// </summary>
    public async Task<Result<PagingList<DeployablePackageOverview>>> GetDeployablePackageOverviewDetailsByFilter(DeployablePackageOverviewFilter filter, PagingFilter pageFilter, bool isPaging)
    {
        // An empty key list and a null name or vendor each leave that condition open; name and
        // vendor must match exactly.
        var dao = Session.GetGenericDAO<DeployablePackageOverview>();
        var ids = filter?.I3Ds ?? new List<int>();
        var versionIds = filter?.PackageVersionI3Ds ?? new List<int>();
        var name = filter?.PackageName;
        var vendor = filter?.Vendor;
        Expression<Func<DeployablePackageOverview, bool>> where = o => (ids.Count == 0 || ids.Contains(o.I3D))
            && (versionIds.Count == 0 || versionIds.Contains(o.PackageVersionI3D))
            && (name == null || o.PackageName == name) && (vendor == null || o.Vendor == vendor);
        // Without paging, every match is returned as one page.
        if (!isPaging)
        {
            var all = await dao.GetList(where);
            return Result<PagingList<DeployablePackageOverview>>.AsSuccess(new PagingList<DeployablePackageOverview>(all.Count, 1, 1, all));
        }

        var count = await dao.GetCountOfRecords(where);
        var sortColumn = string.IsNullOrEmpty(pageFilter.SortOrderColumn) ? nameof(DeployablePackageOverview.I3D) : pageFilter.SortOrderColumn;
        // Pages count from 1: page 3 with 20 entries per page skips 40 rows and takes 20.
        var page = await dao.GetPageList(where, sortColumn, pageFilter.SortDescending, (pageFilter.Page - 1) * pageFilter.EntriesPerPage, pageFilter.EntriesPerPage);
        return Result<PagingList<DeployablePackageOverview>>.AsSuccess(new PagingList<DeployablePackageOverview>(page, count, pageFilter.Page, pageFilter.EntriesPerPage));
    }

    /// <summary>
    /// Refuses a filter that names no package, so that no call deletes every package.
    /// </summary>
    public async Task<Result> DeleteDeployablePackages(DeployablePackageFilter filter)
    {
        if (filter == null || (filter.I3D == null && !(filter.PackageI3Ds?.Count > 0) && !(filter.PortalI3Ds?.Count > 0)
                               && string.IsNullOrEmpty(filter.PackageName) && string.IsNullOrEmpty(filter.SearchText) && string.IsNullOrEmpty(filter.Version)))
        {
            return Result.AsError("The filter names no package.");
        }

        // The listing filter is reused, so hidden packages are deleted only when WithHidden is
        // set; a version no package has yields no keys and deletes nothing.
        var packageIds = (await Session.GetGenericDAO<DeployablePackage>().GetList(Where(filter, await PackagesWithVersion(filter.Version)))).Select(p => p.I3D).ToList();
        await Delete(packageIds);
        return Result.AsSuccess();
    }

    public Task DeleteDeployablePackage(DeployablePackage package)
    {
        return Delete(new List<int> { package.I3D });
    }

    /// <summary>
    /// A package goes with its versions.
    /// </summary>
    private async Task Delete(List<int> packageIds)
    {
        // Versions go first, so no stored version is left pointing at a deleted package; an empty
        // key list matches nothing in either delete.
        await Session.GetGenericDAO<DeployablePackageVersion>().Delete(v => packageIds.Contains(v.PackageI3D));
        await Session.GetGenericDAO<DeployablePackage>().Delete(p => packageIds.Contains(p.I3D));
    }

    /// <summary>
    /// Null means no version restriction. A list, even an empty one, restricts the packages to its
    /// keys.
    /// </summary>
    private async Task<List<int>> PackagesWithVersion(string version)
    {
        return string.IsNullOrEmpty(version)
            ? null
            : (await Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => v.Version == version)).Select(v => v.PackageI3D).ToList();
    }

    /// <summary>
    /// Each set member restricts: hidden packages only WithHidden; the package's tags are not stored, so Tags does not restrict.
    /// </summary>
    private static Expression<Func<DeployablePackage, bool>> Where(DeployablePackageFilter filter, List<int> withVersion)
    {
        // Every value is copied into a local before the expression is built, so the query uses
        // these values and not the filter object.
        var id = filter?.I3D;
        var ids = filter?.PackageI3Ds ?? new List<int>();
        var portalIds = filter?.PortalI3Ds ?? new List<int?>();
        var name = filter?.PackageName;
        // Chosen reading: the search text is found in the package's name or vendor.
        var search = string.IsNullOrEmpty(filter?.SearchText) ? null : filter.SearchText;
        // A null or false WithHidden excludes hidden packages.
        var withHidden = filter?.WithHidden == true;
        // Null puts no restriction on IsIxretoelriRaPackage; true or false keeps only the packages
        // with that value.
        var ixretoelriRa = filter?.IxretoelriRaPackages;
        var versionIds = withVersion ?? new List<int>();
        // Tells "no version asked" apart from "version asked but found in no package"; in the
        // second case the empty list makes every package fail the test.
        var byVersion = withVersion != null;
        return p => (id == null || p.I3D == id) && (ids.Count == 0 || ids.Contains(p.I3D)) && (portalIds.Count == 0 || portalIds.Contains(p.PortalI3D))
            && (name == null || p.PackageName == name) && (search == null || p.PackageName.Contains(search) || p.Vendor.Contains(search))
            && (withHidden || !p.IsHidden) && (ixretoelriRa == null || p.IsIxretoelriRaPackage == ixretoelriRa)
            && (!byVersion || versionIds.Contains(p.I3D));
    }
}
