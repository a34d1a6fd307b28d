/*
 * Reads, saves and deletes the device assignments of running patch management jobs for remote
 * clients. Reading and deleting share one predicate built by Where from the filter, so a filter
 * selects the same rows for both. Saving maps each DTO to a new entity and hands the entities to
 * the DAO's SaveOrUpdate one at a time. It then returns the stored entities mapped back to DTOs.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The devices of the running patch management jobs, for remote clients. A filter criterion that is null or
/// empty matches all.
/// </summary>
public class PatchManagementDeployableJobAssignedDeviceWebServiceBL : BaseBL
{
    public PatchManagementDeployableJobAssignedDeviceWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedDeviceDTO>>> GetDeployableJobAssignedDevicesByFilter(PatchManagementDeployableJobAssignedDeviceFilter filter)
    {
        var devices = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedDevice>().GetList(Where(filter));
        return Result<List<PatchManagementDeployableJobAssignedDeviceDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PatchManagementDeployableJobAssignedDevice>, List<PatchManagementDeployableJobAssignedDeviceDTO>>(devices));
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedDeviceDTO>>> SaveOrUpdateDeployableJobAssignedDeviceList(List<PatchManagementDeployableJobAssignedDeviceDTO> devices)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobAssignedDevice>();
        var saved = new List<PatchManagementDeployableJobAssignedDevice>();
        // A null list is treated as empty, so the call then succeeds with an empty result and
        // writes nothing.
        foreach (var device in devices ?? new List<PatchManagementDeployableJobAssignedDeviceDTO>())
        {
            // The entity returned by SaveOrUpdate is kept rather than the mapped one, so the
            // answer carries what the DAO stored.
            saved.Add(await dao.SaveOrUpdate(ObjectMapper.Map<PatchManagementDeployableJobAssignedDeviceDTO, PatchManagementDeployableJobAssignedDevice>(device)));
        }

        return Result<List<PatchManagementDeployableJobAssignedDeviceDTO>>.AsSuccess(
            ObjectMapper.Map<List<PatchManagementDeployableJobAssignedDevice>, List<PatchManagementDeployableJobAssignedDeviceDTO>>(saved));
    }

    public async Task<Result> DeleteDeployableJobAssignedDevicesByFilter(PatchManagementDeployableJobAssignedDeviceFilter filter)
    {
        // A null filter, or one with no criteria set, makes Where match every row, so every
        // assignment is deleted.
        await Session.GetGenericDAO<PatchManagementDeployableJobAssignedDevice>().Delete(Where(filter));
        return Result.AsSuccess();
    }

    private static System.Linq.Expressions.Expression<Func<PatchManagementDeployableJobAssignedDevice, bool>> Where(PatchManagementDeployableJobAssignedDeviceFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        var jobs = filter?.DeployableRunningJobI3Ds ?? new List<int>();
        var status = filter?.Status;
        // Status is compared only when set; the captured lists are checked by Count before
        // Contains.
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (devices.Count == 0 || devices.Contains(f.DeviceI3D))
            && (jobs.Count == 0 || jobs.Contains(f.RunningJobI3D)) && (status == null || f.Status == status);
    }
}
