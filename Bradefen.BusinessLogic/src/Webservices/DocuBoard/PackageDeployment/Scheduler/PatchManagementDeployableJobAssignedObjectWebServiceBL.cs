/*
 * Reads, saves and deletes the assignments of patch management jobs to objects for remote clients.
 * One predicate from Where serves both reading and deleting, so the same filter selects the same
 * rows. Saving writes each DTO through the DAO's SaveOrUpdate in list order and returns the stored
 * entities as DTOs. Deleting returns the I3Ds of the removed rows.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The objects (devices, groups, customers ...) a patch management job is assigned to, for remote clients.
/// A filter criterion that is null or empty matches all.
/// </summary>
public class PatchManagementDeployableJobAssignedObjectWebServiceBL : BaseBL
{
    public PatchManagementDeployableJobAssignedObjectWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedObjectDTO>>> GetDeployableJobAssignedObjects(PatchManagementDeployableJobAssignedObjectFilter filter)
    {
        var objects = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedObject>().GetList(Where(filter));
        return Result<List<PatchManagementDeployableJobAssignedObjectDTO>>.AsSuccess(
            ObjectMapper.Map<IList<PatchManagementDeployableJobAssignedObject>, List<PatchManagementDeployableJobAssignedObjectDTO>>(objects));
    }

    public async Task<Result<List<PatchManagementDeployableJobAssignedObjectDTO>>> SaveOrUpdateDeployableJobAssignedObjects(List<PatchManagementDeployableJobAssignedObjectDTO> objects)
    {
        var dao = Session.GetGenericDAO<PatchManagementDeployableJobAssignedObject>();
        var saved = new List<PatchManagementDeployableJobAssignedObject>();
        // A null list is handled as empty: nothing is written and an empty list comes back.
        foreach (var assignedObject in objects ?? new List<PatchManagementDeployableJobAssignedObjectDTO>())
        {
            // Each DTO is mapped onto a fresh entity, and the entity the DAO returns is the one
            // collected for the answer.
            saved.Add(await dao.SaveOrUpdate(ObjectMapper.Map<PatchManagementDeployableJobAssignedObjectDTO, PatchManagementDeployableJobAssignedObject>(assignedObject)));
        }

        return Result<List<PatchManagementDeployableJobAssignedObjectDTO>>.AsSuccess(
            ObjectMapper.Map<List<PatchManagementDeployableJobAssignedObject>, List<PatchManagementDeployableJobAssignedObjectDTO>>(saved));
    }

    /// <summary>
    /// Deletes the assignments matching the filter and gives back their I3Ds.
    /// </summary>
    public async Task<Result<IList<int>>> DeleteDeployableJobAssignedObjects(PatchManagementDeployableJobAssignedObjectFilter filter)
    {
        // With a null or empty filter, Where matches every row, so all assignments are removed and
        // all their I3Ds come back.
        var deleted = await Session.GetGenericDAO<PatchManagementDeployableJobAssignedObject>().DeleteWithI3DReturn(Where(filter));
        return Result<IList<int>>.AsSuccess(deleted);
    }

    private static System.Linq.Expressions.Expression<Func<PatchManagementDeployableJobAssignedObject, bool>> Where(PatchManagementDeployableJobAssignedObjectFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var jobs = filter?.JobI3Ds ?? new List<int>();
        var objectIds = filter?.ObjectI3Ds ?? new List<int>();
        // ObjectType is optional: when it is null the type is not checked, and when it is set it
        // must equal the row's type, just as an empty list skips the check for the other three
        // criteria.
        var objectType = filter?.ObjectType;
        return f => (ids.Count == 0 || ids.Contains(f.I3D)) && (jobs.Count == 0 || jobs.Contains(f.JobI3D))
            && (objectIds.Count == 0 || objectIds.Contains(f.ObjectI3D)) && (objectType == null || f.ObjectType == objectType);
    }
}
