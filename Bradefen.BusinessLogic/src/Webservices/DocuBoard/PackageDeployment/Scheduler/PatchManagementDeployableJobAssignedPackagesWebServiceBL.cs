/*
 * Serves patch management job package assignments to remote clients by wrapping
 * PatchManagementDeployableJobAssignedPackagesBL, which runs the queries, saves and deletes while
 * this layer maps between entities and DTOs. On a read it can swap in each package's newest
 * version. Before saving it merges incoming DTOs onto stored entities. It also builds distinct
 * pairs of job and package name, and assembles a per-device install history for each job from
 * installation history rows and two version tables.
 */
using Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.WinGet;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The packages assigned to patch management jobs, for remote clients.
/// </summary>
public class PatchManagementDeployableJobAssignedPackagesWebServiceBL : BaseBL
{
    /// <summary>
    /// Built from the same session as this class, so both work on the same DAO session.
    /// </summary>
    private readonly PatchManagementDeployableJobAssignedPackagesBL _assignedPackagesBL;

    public PatchManagementDeployableJobAssignedPackagesWebServiceBL(DAOSession session) : base(session)
    {
        _assignedPackagesBL = new PatchManagementDeployableJobAssignedPackagesBL(session);
    }

    /// <summary>
    /// With OverwriteWithLatestPackageVersion, each assignment of a package is answered with the package's newest
    /// version instead of the stored one; the stored assignment is not changed.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobAssignedPackagesDTO>>> GetDeployableJobAssignedPackagesByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        var result = await _assignedPackagesBL.GetDeployableJobAssignedPackagesByFilter(filter);
        var packages = ObjectMapper.Map<List<PatchManagementDeployableJobAssignedPackages>, List<PatchManagementDeployableJobAssignedPackagesDTO>>(result.Data);
        // Only an explicit true turns the override on; a null filter or a null flag leaves the
        // stored versions.
        if (filter?.OverwriteWithLatestPackageVersion == true)
        {
            // Package I3Ds are collected once, so all versions of all packages come back in a
            // single query.
            var packageI3Ds = packages.Where(p => p.PackageI3D != null).Select(p => p.PackageI3D.Value).Distinct().ToList();
            var versions = await Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => packageI3Ds.Contains(v.PackageI3D));
            foreach (var package in packages.Where(p => p.PackageI3D != null))
            {
                // Example: versions created at 09:00 with I3D 4 and at 11:00 with I3D 6 give I3D 6
                // and its PortalI3D; a package with no version keeps its stored values.
                var newest = versions.Where(v => v.PackageI3D == package.PackageI3D).OrderByDescending(v => v.CreatedAt).FirstOrDefault();
                if (newest != null)
                {
                    package.VersionI3D = newest.I3D;
                    package.VersionPortalI3D = newest.PortalI3D;
                }
            }
        }

        return Result<List<PatchManagementDeployableJobAssignedPackagesDTO>>.AsSuccess(packages);
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedPackagesOverviewDTO>>> GetDeployableJobAssignedPackagesOverviewByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        var result = await _assignedPackagesBL.GetDeployableJobAssignedPackagesOverviewByFilter(filter);
        return Result<List<PatchManagementDeployableJobAssignedPackagesOverviewDTO>>.AsSuccess(
            ObjectMapper.Map<List<PatchManagementDeployableJobAssignedPackagesOverview>, List<PatchManagementDeployableJobAssignedPackagesOverviewDTO>>(result.Data));
    }

    /// <summary>
    /// An assignment with an I3D is updated in place, so its WinGet package and version stay as stored.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobAssignedPackagesDTO>>> SaveOrUpdateDeployableJobAssignedPackageList(List<PatchManagementDeployableJobAssignedPackagesDTO> packages)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>();
        var entities = new List<PatchManagementDeployableJobAssignedPackages>();
        foreach (var dto in packages ?? new List<PatchManagementDeployableJobAssignedPackagesDTO>())
        {
            // An I3D above zero loads the stored row; zero, a negative value or an I3D that is not
            // found starts a new entity.
            var entity = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new PatchManagementDeployableJobAssignedPackages();
            // The entity's own I3D is kept across the mapping, so the DTO cannot point the row at
            // another I3D, and a new entity keeps its initial value.
            var i3D = entity.I3D;
            ObjectMapper.Map(dto, entity);
            entity.I3D = i3D;
            entities.Add(entity);
        }

        // The actual write is left to the inner logic, and its returned Data is what gets mapped
        // back.
        var saved = await _assignedPackagesBL.SaveOrUpdateDeployableJobAssignedPackageList(entities);
        return Result<List<PatchManagementDeployableJobAssignedPackagesDTO>>.AsSuccess(
            ObjectMapper.Map<List<PatchManagementDeployableJobAssignedPackages>, List<PatchManagementDeployableJobAssignedPackagesDTO>>(saved.Data));
    }

    public Task<Result> DeleteDeployableJobAssignedPackagesByFilter(PatchManagementDeployableJobAssignedPackagesFilter filter)
    {
        return _assignedPackagesBL.DeleteDeployableJobAssignedPackagesByFilter(filter);
    }

    /// <summary>
    /// One entry per job and assigned package name.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobAssignedPackageNamesDTO>>> GetPatchManagementDeployableJobAssignedPackageNames(IList<int> jobI3Ds)
    {
        // A null job list is sent as an empty one.
        var result = await _assignedPackagesBL.GetDeployableJobAssignedPackagesOverviewByFilter(new PatchManagementDeployableJobAssignedPackagesFilter { DeployableJobI3Ds = jobI3Ds ?? new List<int>() });
        // Rows with the same job and name collapse to one: two overview rows for job 3 named "X"
        // give a single entry.
        return Result<List<PatchManagementDeployableJobAssignedPackageNamesDTO>>.AsSuccess(result.Data
            .Select(p => new PatchManagementDeployableJobAssignedPackageNamesDTO { JobI3D = p.JobI3D, PackageName = p.PackageName })
            .DistinctBy(p => (p.JobI3D, p.PackageName)).ToList());
    }

    /// <summary>
    /// Per job, the versions installed on the device with their installation end. A job never ends when its timing
    /// has no end time.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobWithHistoryDTO>>> GetPatchManagementJobsHistoryByDevice(int deviceI3D, IList<int> jobI3Ds)
    {
        // A null list becomes empty, which matches no job, so the result is then an empty list.
        var jobIds = jobI3Ds ?? new List<int>();
        var jobs = await Session.GetGenericDAO<PatchManagementDeployableJob>().GetList(j => jobIds.Contains(j.I3D));
        var histories = await Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>().GetList(h => h.DeviceI3D == deviceI3D && jobIds.Contains(h.JobI3D));

        // Version I3Ds of both kinds are gathered so each version table is read once and then
        // looked up by I3D through a dictionary.
        var versionI3Ds = histories.Where(h => h.VersionI3D != null).Select(h => h.VersionI3D.Value).Distinct().ToList();
        var winGetVersionI3Ds = histories.Where(h => h.WinGetPackageVersionI3D != null).Select(h => h.WinGetPackageVersionI3D.Value).Distinct().ToList();
        var versions = (await Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => versionI3Ds.Contains(v.I3D))).ToDictionary(v => v.I3D, v => v.Version);
        var winGetVersions = (await Session.GetGenericDAO<WinGetPackageVersion>().GetList(v => winGetVersionI3Ds.Contains(v.I3D))).ToDictionary(v => v.I3D, v => v.Version);

        // For each history row the WinGet version wins when set, else the package version, else
        // null; an I3D missing from the loaded versions also gives null through GetValueOrDefault.
        // A job without history rows for the device gets an empty list, and a missing
        // TimingSetting counts as no end time.
        return Result<List<PatchManagementDeployableJobWithHistoryDTO>>.AsSuccess(jobs.Select(job => new PatchManagementDeployableJobWithHistoryDTO
        {
            JobI3D = job.I3D,
            JobName = job.Name,
            NeverEnds = job.TimingSetting?.EndTime == null,
            VersionsAndInstallDates = histories.Where(h => h.JobI3D == job.I3D).Select(h => new PatchManagentDeployableJobVersionAndInstallDateDTO
            {
                Version = h.WinGetPackageVersionI3D != null ? winGetVersions.GetValueOrDefault(h.WinGetPackageVersionI3D.Value) : h.VersionI3D != null ? versions.GetValueOrDefault(h.VersionI3D.Value) : null,
                InstallDate = h.InstallationEndTime
            }).ToList()
        }).ToList());
    }
}
