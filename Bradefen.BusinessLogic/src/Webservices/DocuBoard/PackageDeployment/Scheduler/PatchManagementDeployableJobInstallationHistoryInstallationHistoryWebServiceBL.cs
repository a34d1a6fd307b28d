/*
 * Reads, pages, saves and deletes patch management installation history rows for remote clients,
 * and updates one device's entry for a job. Reads and filtered deletes share the predicate from
 * Where. The per-device update picks a stored row and maps the incoming history over it, keeping
 * the row's I3D and forcing its job and device. It then saves the row through SaveOrUpdate.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The download and installation history of the patch management jobs per device, for remote clients. A
/// filter criterion that is null or empty matches all; Offset and Size page the list (by I3D).
/// </summary>
public class PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL : BaseBL
{
    public PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PatchManagementDeployableJobInstallationHistoryDTO>>> GetDeployableJobInstallationHistoriesByFilter(PatchManagementDeployableJobInstallationHistoryFilter filter)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>();
        // Paging applies only when Size is above zero; a null filter or a null, zero or negative
        // Size gives the full list. A missing Offset starts at 0, so Size 50 with Offset 100
        // passes 100 and 50 to GetPageList.
        var histories = filter?.Size > 0
            ? await dao.GetPageList(Where(filter), f => f.I3D, false, filter.Offset ?? 0, filter.Size.Value)
            : await dao.GetList(Where(filter));
        return Result<List<PatchManagementDeployableJobInstallationHistoryDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PatchManagementDeployableJobInstallationHistory>, List<PatchManagementDeployableJobInstallationHistoryDTO>>(histories));
    }

    public async Task<Result<List<PatchManagementDeployableJobInstallationHistoryDTO>>> SaveOrUpdateDeployableJobInstallationHistoryList(List<PatchManagementDeployableJobInstallationHistoryDTO> histories)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>();
        var saved = new List<PatchManagementDeployableJobInstallationHistory>();
        foreach (var history in histories ?? new List<PatchManagementDeployableJobInstallationHistoryDTO>())
        {
            // Each DTO is mapped to a new entity and the entity the DAO returns is collected; a
            // null list saves nothing.
            saved.Add(await dao.SaveOrUpdate(ObjectMapper.Map<PatchManagementDeployableJobInstallationHistoryDTO, PatchManagementDeployableJobInstallationHistory>(history)));
        }

        return Result<List<PatchManagementDeployableJobInstallationHistoryDTO>>.AsSuccess(
            ObjectMapper.Map<List<PatchManagementDeployableJobInstallationHistory>, List<PatchManagementDeployableJobInstallationHistoryDTO>>(saved));
    }

    public async Task<Result> DeleteDeployableJobInstallationHistoriesByFilter(PatchManagementDeployableJobInstallationHistoryFilter filter)
    {
        // A null or empty filter matches every row, so all history entries are deleted.
        await Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>().Delete(Where(filter));
        return Result.AsSuccess();
    }

    public async Task<Result> DeletePatchManagementDeployableJobInstallationHistoryFromDbByDeviceI3D(int deviceI3D)
    {
        // Removes every entry of the device regardless of job or status.
        await Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>().Delete(f => f.DeviceI3D == deviceI3D);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Writes the device's latest result for the job (the entry given by its I3D, else the newest entry of the
    /// job and device, else a new entry).
    /// </summary>
    public async Task<Result> UpdateDeployableJobInstallationHistoryEntryForDevice(UpdateDeviceJobHistoryRequestDTO request)
    {
        // A null request or a missing history ends here with an error and no database access.
        if (request?.DeployableJobHistory == null)
        {
            return Result.AsError("Es wurde kein Verlaufseintrag übergeben.");
        }

        var dao = Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>();
        // Only rows of this job and device are candidates, so the history's I3D cannot select a
        // row of another job or device.
        var entries = await dao.GetList(f => f.JobI3D == request.JobI3D && f.DeviceI3D == request.DeviceI3D);
        // Example: with stored rows 7 and 9, a request I3D of 5 updates row 9 and a request I3D of
        // 7 updates row 7.
        var entry = entries.FirstOrDefault(f => f.I3D == request.DeployableJobHistory.I3D)
            ?? entries.OrderByDescending(f => f.I3D).FirstOrDefault()
            ?? new PatchManagementDeployableJobInstallationHistory();
        // The I3D is held across the mapping, so the incoming history cannot change which row is
        // written.
        var i3d = entry.I3D;
        ObjectMapper.Map(request.DeployableJobHistory, entry);
        entry.I3D = i3d;
        // Job and device come from the request, not from the mapped history, so the row stays
        // under the queried pair.
        entry.JobI3D = request.JobI3D;
        entry.DeviceI3D = request.DeviceI3D;
        await dao.SaveOrUpdate(entry);
        return Result.AsSuccess();
    }

    private static System.Linq.Expressions.Expression<Func<PatchManagementDeployableJobInstallationHistory, bool>> Where(PatchManagementDeployableJobInstallationHistoryFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        var jobs = filter?.JobI3Ds ?? new List<int>();
        var status = filter?.Status;
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (devices.Count == 0 || devices.Contains(f.DeviceI3D))
            && (jobs.Count == 0 || jobs.Contains(f.JobI3D)) && (status == null || f.Status == status);
    }
}
