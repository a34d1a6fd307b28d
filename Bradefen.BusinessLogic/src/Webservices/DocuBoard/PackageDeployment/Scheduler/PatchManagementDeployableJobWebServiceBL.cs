/*
 * Serves patch management jobs to remote clients on top of PatchManagementDeployableJobBL, which
 * runs the filtered job queries. Deletion removes a job's assigned packages and conditional
 * assignments before the jobs themselves. Saving writes each job before its conditional
 * assignments, so a new job has an I3D for them to point to. A web account login forces its own
 * customer onto delete filters and saved jobs. Demo setup writes one job and one package
 * assignment per visible package, and the device query reads jobs, assignments, packages and
 * versions in batches before grouping them per job.
 */
using Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.RestRequests.Deployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// Patch management jobs for remote clients. A web account only reaches the jobs of its own customer.
/// </summary>
public class PatchManagementDeployableJobWebServiceBL : BaseBL
{
    private readonly PatchManagementDeployableJobBL _jobBL;

    public PatchManagementDeployableJobWebServiceBL(DAOSession session) : base(session)
    {
        _jobBL = new PatchManagementDeployableJobBL(session);
    }

    public async Task<Result<List<PatchManagementDeployableJobDTO>>> GetDeployableJobsByFilter(PatchManagementDeployableJobFilter filter)
    {
        // Filtering is done by the inner logic; only its Data is mapped.
        var jobs = await _jobBL.GetDeployableJobsByFilter(filter);
        return Result<List<PatchManagementDeployableJobDTO>>.AsSuccess(ObjectMapper.Map<List<PatchManagementDeployableJob>, List<PatchManagementDeployableJobDTO>>(jobs.Data));
    }

    /// <summary>
    /// Deletes the matching jobs with their assigned packages and conditional assignments.
    /// </summary>
    public async Task<Result> DeleteDeployableJobsByFilter(PatchManagementDeployableJobFilter filter, LoggedInUser loggedInUser)
    {
        // A null filter is replaced so the customer criterion can still be set on it.
        filter ??= new PatchManagementDeployableJobFilter();
        if (loggedInUser.IsWebAccountLogin)
        {
            // Any customer list the caller sent is replaced by the account's own customer.
            filter.CustomerI3Ds = new List<int> { loggedInUser.WebAccount.CustomerI3D.Value };
        }

        // Only jobs returned by the possibly narrowed filter are affected, and their I3Ds drive
        // the deletes of the rows that point at them.
        var jobs = (await _jobBL.GetDeployableJobsByFilter(filter)).Data;
        var jobI3Ds = jobs.Select(j => j.I3D).ToList();
        // Rows that refer to the jobs go first, packages and then conditional assignments of
        // parent type DeployableJob, and the jobs themselves go last.
        await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>().Delete(p => jobI3Ds.Contains(p.JobI3D));
        await Session.GetGenericDAO<MonConditionalAssignment>().Delete(a => a.ParentObjectType == MonConditionalAssignmentParentType.DeployableJob && jobI3Ds.Contains(a.ParentObjectI3D));
        await Session.GetGenericDAO<PatchManagementDeployableJob>().Delete(jobs);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Saves each job and replaces its conditional assignments with the given ones. A new job records its creator;
    /// a web account's job always belongs to the account's customer.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJobDTO>>> SaveOrUpdateDeployableJobList(List<SaveDeployableJobRequest> requests, AppUser currentAppUser, LoggedInUser loggedInUser)
    {
        var jobDao = Session.GetGenericDAO<PatchManagementDeployableJob>();
        var assignmentDao = Session.GetGenericDAO<MonConditionalAssignment>();
        var saved = new List<PatchManagementDeployableJob>();
        // A null list is treated as empty, and requests that are null or lack a Job are skipped.
        foreach (var request in (requests ?? new List<SaveDeployableJobRequest>()).Where(r => r?.Job != null))
        {
            // An I3D above zero loads the stored job; otherwise, or when none is found, a new job
            // starts with the current user as creator and the current time.
            var job = (request.Job.I3D > 0 ? await jobDao.GetById(request.Job.I3D) : null) ?? new PatchManagementDeployableJob { CreatedBy = currentAppUser.I3D, CreationDate = DateTime.Now };
            // I3D, creator and creation date are held across the mapping, so a request can neither
            // move the row nor rewrite who created it and when.
            var (i3D, createdBy, creationDate) = (job.I3D, job.CreatedBy, job.CreationDate);
            ObjectMapper.Map(request.Job, job);
            (job.I3D, job.CreatedBy, job.CreationDate) = (i3D, createdBy, creationDate);
            if (loggedInUser.IsWebAccountLogin)
            {
                job.CustomerI3D = loggedInUser.WebAccount.CustomerI3D;
            }

            // Saving comes first so a new job has the I3D that its conditional assignments are
            // attached to.
            job = await jobDao.SaveOrUpdate(job);
            var jobI3D = job.I3D;
            var existing = await assignmentDao.GetEntityList(a => a.ParentObjectType == MonConditionalAssignmentParentType.DeployableJob && a.ParentObjectI3D == jobI3D);
            var dtos = request.ConditionalAssignments ?? new List<MonConditionalAssignmentDTO>();
            // Stored assignments whose I3D is absent from the request are deleted: with stored 10
            // and 11 and a request for 11 plus a new one, 10 is deleted, 11 is updated and the new
            // one is created.
            await assignmentDao.Delete(existing.Where(a => dtos.All(d => d.I3D != a.I3D)).ToList());
            foreach (var dto in dtos)
            {
                // The check for an I3D above zero keeps new DTOs with I3D 0 from matching a stored
                // row.
                var assignment = existing.FirstOrDefault(a => dto.I3D > 0 && a.I3D == dto.I3D) ?? new MonConditionalAssignment { CreatedDate = DateTime.Now };
                var (assignmentI3D, createdDate) = (assignment.I3D, assignment.CreatedDate);
                ObjectMapper.Map(dto, assignment);
                (assignment.I3D, assignment.CreatedDate) = (assignmentI3D, createdDate);
                // Parent I3D and type are forced after mapping so each assignment lands on this
                // job.
                assignment.ParentObjectI3D = jobI3D;
                assignment.ParentObjectType = MonConditionalAssignmentParentType.DeployableJob;
                await assignmentDao.SaveOrUpdate(assignment);
            }

            saved.Add(job);
        }

        return Result<List<PatchManagementDeployableJobDTO>>.AsSuccess(ObjectMapper.Map<List<PatchManagementDeployableJob>, List<PatchManagementDeployableJobDTO>>(saved));
    }

    /// <summary>
    /// Creates the demo tenant's kiosk jobs: one job per deployable package that is not hidden, named after the package,
    /// offered through the software kiosk in its newest version, created by the given user.
    /// </summary>
    public async Task<Result> CreateDemoJobs(int appUserI3D)
    {
        // Chosen reading: nothing describes the demo content, so each visible package becomes one kiosk job.
        var packages = await Session.GetGenericDAO<DeployablePackage>().GetList(p => !p.IsHidden);
        // Each package gets its own job and package assignment; no version is set on the
        // assignment.
        foreach (var package in packages)
        {
            var job = await Session.GetGenericDAO<PatchManagementDeployableJob>().SaveOrUpdate(new PatchManagementDeployableJob
            {
                Name = package.PackageName,
                InstallationTyp = DeployableJobInstallationTyp.NewestVersion,
                AvailableThroughSoftwareKiosk = true,
                CreatedBy = appUserI3D,
                CreationDate = DateTime.Now
            });
            // The assignment uses the I3D of the job just saved, so the job has to be written
            // first.
            await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>().SaveOrUpdate(new PatchManagementDeployableJobAssignedPackages
            {
                JobI3D = job.I3D,
                PackageI3D = package.I3D,
                PackagePortalI3D = package.PortalI3D
            });
        }
        return Result.AsSuccess();
    }

    /// <summary>
    /// The jobs the device is assigned to, each with its assigned packages and their versions.
    /// </summary>
    public async Task<List<PatchManagementDeployableJobResponseDTO>> GetJobsWithPackagesForDevice(int deviceI3D)
    {
        // Jobs come from the inner logic, filtered by this one device.
        var jobs = (await _jobBL.GetDeployableJobsByFilter(new PatchManagementDeployableJobFilter { DeviceI3Ds = new List<int> { deviceI3D } })).Data;
        var jobI3Ds = jobs.Select(j => j.I3D).ToList();
        var assigned = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedPackages>().GetList(p => jobI3Ds.Contains(p.JobI3D));
        // Package and version I3Ds are gathered across all jobs so each table is read once.
        var packageI3Ds = assigned.Where(p => p.PackageI3D != null).Select(p => p.PackageI3D.Value).Distinct().ToList();
        var versionI3Ds = assigned.Where(p => p.VersionI3D != null).Select(p => p.VersionI3D.Value).Distinct().ToList();
        var packages = await Session.GetGenericDAO<DeployablePackage>().GetList(p => packageI3Ds.Contains(p.I3D));
        var versions = await Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => versionI3Ds.Contains(v.I3D));

        return jobs.Select(job =>
        {
            // Per job, a package or version is included when any of the job's assignments names
            // its I3D; a version named only by job 1 is not listed under job 2.
            var ofJob = assigned.Where(p => p.JobI3D == job.I3D).ToList();
            return new PatchManagementDeployableJobResponseDTO
            {
                Job = ObjectMapper.Map<PatchManagementDeployableJob, PatchManagementDeployableJobDTO>(job),
                Packages = ObjectMapper.Map<List<DeployablePackage>, List<DeployablePackageDTO>>(packages.Where(p => ofJob.Any(a => a.PackageI3D == p.I3D)).ToList()),
                Versions = ObjectMapper.Map<List<DeployablePackageVersion>, List<DeployablePackageVersionDTO>>(versions.Where(v => ofJob.Any(a => a.VersionI3D == v.I3D)).ToList())
            };
        }).ToList();
    }
}
