/*
 * Reads, saves and deletes the assignments of packages to patch management jobs, wrapping each
 * outcome in a Result that is a success once the DAO call returns. One generic Where predicate
 * serves both the assignment entity and its overview entity, which derives from it. A filter
 * therefore selects the same assignments in both views and in deletes.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The packages assigned to patch management jobs. A filter criterion that is null or empty matches all.
/// </summary>
public class PatchManagementDeployableJobAssignedPackagesBL : BaseBL
{
    public PatchManagementDeployableJobAssignedPackagesBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedPackages>>> GetDeployableJobAssignedPackagesByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        var packages = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>().GetList(Where<PatchManagementDeployableJobAssignedPackages>(filter));
        return Result<List<PatchManagementDeployableJobAssignedPackages>>.AsSuccess(packages.ToList());
    }

    /// <summary>
    /// The assignments with the names of their package and version.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobAssignedPackagesOverview>>> GetDeployableJobAssignedPackagesOverviewByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        var packages = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackagesOverview>().GetList(Where<PatchManagementDeployableJobAssignedPackagesOverview>(filter));
        return Result<List<PatchManagementDeployableJobAssignedPackagesOverview>>.AsSuccess(packages.ToList());
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedPackages>>> SaveOrUpdateDeployableJobAssignedPackageList(List<PatchManagementDeployableJobAssignedPackages> packages)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>();
        var saved = new List<PatchManagementDeployableJobAssignedPackages>();
        // A null list is treated as empty, so the call succeeds with an empty result instead of
        // failing.
        foreach (var package in packages ?? new List<PatchManagementDeployableJobAssignedPackages>())
        {
            // Saved in list order, one awaited save at a time.
            saved.Add(await dao.SaveOrUpdate(package));
        }

        return Result<List<PatchManagementDeployableJobAssignedPackages>>.AsSuccess(saved);
    }

    public async Task<Result> DeleteDeployableJobAssignedPackagesByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        // A null filter, or one with empty lists and no status, makes the condition true for every
        // assignment, so all of them are deleted.
        await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>().Delete(Where<PatchManagementDeployableJobAssignedPackages>(filter));
        return Result.AsSuccess();
    }

    /// <summary>
    /// The constraint lets the predicate use the base type's members for any derived entity. For
    /// example, DeployableJobI3Ds 12 with Status set keeps only the assignments of job 12 that have
    /// that status.
    /// </summary>
    private static Expression<Func<T, bool>> Where<T>(PatchManagementDeployableJobAssignedPackagesFilter filter) where T : PatchManagementDeployableJobAssignedPackages
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var jobs = filter?.DeployableJobI3Ds ?? new List<int>();
        var status = filter?.Status;
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (jobs.Count == 0 || jobs.Contains(f.JobI3D)) && (status == null || f.Status == status);
    }
}
