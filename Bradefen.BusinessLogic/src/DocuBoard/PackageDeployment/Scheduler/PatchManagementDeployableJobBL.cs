/*
 * Reads patch management jobs by filter in two steps. When devices are given, their assignments
 * are read first to collect the running jobs they belong to. Then one predicate, combining all
 * other criteria with that job list, is run against the jobs. The result is wrapped in a Result
 * that is a success when both reads return.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The patch management jobs. A filter criterion that is null or empty matches all.
/// </summary>
public class PatchManagementDeployableJobBL : BaseBL
{
    public PatchManagementDeployableJobBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Template jobs are those without a template of their own; running jobs were made from a template.
    /// The device criterion matches the running jobs the devices are assigned to.
    /// </summary>
    public async Task<Result<List<PatchManagementDeployableJob>>> GetDeployableJobsByFilter(PatchManagementDeployableJobFilter filter)
    {
        var jobI3DsOfDevices = new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        if (devices.Count > 0)
        {
            var assignedDevices = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedDevice>().GetList(d => devices.Contains(d.DeviceI3D));
            // Distinct drops the repeats that arise when several of the given devices belong to
            // the same running job.
            jobI3DsOfDevices = assignedDevices.Select(d => d.RunningJobI3D).Distinct().ToList();
        }

        // The device flag is passed separately because an empty job list must then match nothing:
        // devices 7 and 8 with no assignments give an empty list, and with the flag set no job is
        // returned instead of all jobs.
        var jobs = await Session.GetGenericDAO<PatchManagementDeployableJob>().GetList(Where(filter, devices.Count > 0, jobI3DsOfDevices));
        return Result<List<PatchManagementDeployableJob>>.AsSuccess(jobs.ToList());
    }

    private static Expression<Func<PatchManagementDeployableJob, bool>> Where(PatchManagementDeployableJobFilter filter, bool byDevices, List<int> jobI3DsOfDevices)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        // When customers are given, jobs without a customer are excluded.
        var customers = filter?.CustomerI3Ds ?? new List<int>();
        var status = filter?.Status;
        // Setting both OnlyRunningJobs and OnlyTemplateJobs asks for a TemplateJobI3D that is both
        // set and null, so no job matches.
        var onlyRunning = filter?.OnlyRunningJobs == true;
        var onlyTemplates = filter?.OnlyTemplateJobs == true;
        // True keeps jobs whose ServiceConnectorI3DWhichGotIt is null, false keeps those where it
        // is set, and null ignores it.
        var connectorIsNull = filter?.WhichServiceConnectorI3DIsNull;
        var finished = filter?.JobFinished;
        var external = filter?.InstallOnExternalDevices;
        var onStartup = filter?.OnStartup;
        var kiosk = filter?.AvailableThroughSoftwareKiosk;
        var installationType = filter?.InstallationType;
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (customers.Count == 0 || (f.CustomerI3D != null && customers.Contains(f.CustomerI3D.Value)))
            && (status == null || f.Status == status) && (!onlyRunning || f.TemplateJobI3D != null) && (!onlyTemplates || f.TemplateJobI3D == null)
            && (connectorIsNull == null || (f.ServiceConnectorI3DWhichGotIt == null) == connectorIsNull)
            && (finished == null || f.JobFinished == finished) && (external == null || f.InstallOnExternalDevices == external)
            && (onStartup == null || f.OnStartup == onStartup) && (kiosk == null || f.AvailableThroughSoftwareKiosk == kiosk)
            && (installationType == null || f.InstallationTyp == installationType) && (!byDevices || jobI3DsOfDevices.Contains(f.I3D));
    }
}
