/*
 * Reads, saves and deletes check-to-device assignments through the generic DAO, mapping entities
 * to DTOs and back. Reading and deleting both go through the private Query, which narrows by
 * assignment, check and device I3Ds. Every method wraps its answer as a success.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// Which monitoring check runs on which device (and, for a check of another device, on which
/// target): read, saved and deleted by filter. A filter list left null does not restrict.
/// </summary>
public class MonCheckAssignmentWebServiceBL : BaseBL
{
    public MonCheckAssignmentWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MonCheckToDeviceAssignmentDTO>>> GetMonCheckToDeviceAssignments(MonCheckToDeviceAssignmentFilter filter)
    {
        // A null filter, or one with every list null, returns all assignments.
        var assignments = await Query(filter).ToListAsync();
        return Result<List<MonCheckToDeviceAssignmentDTO>>.AsSuccess(
            ObjectMapper.Map<List<MonCheckToDeviceAssignment>, List<MonCheckToDeviceAssignmentDTO>>(assignments));
    }

    public async Task<Result<List<MonCheckToDeviceAssignmentDTO>>> SaveOrUpdateMonCheckToDeviceAssignments(List<MonCheckToDeviceAssignmentDTO> assignments, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<MonCheckToDeviceAssignment>();
        var saved = new List<MonCheckToDeviceAssignmentDTO>();
        // A null list saves nothing and answers an empty success.
        foreach (var dto in assignments ?? new List<MonCheckToDeviceAssignmentDTO>())
        {
            // The returned DTO is mapped from the entity SaveOrUpdate gives back, not from the
            // input.
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<MonCheckToDeviceAssignmentDTO, MonCheckToDeviceAssignment>(dto));
            saved.Add(ObjectMapper.Map<MonCheckToDeviceAssignment, MonCheckToDeviceAssignmentDTO>(entity));
        }
        return Result<List<MonCheckToDeviceAssignmentDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the matching assignments and returns their ids.
    /// </summary>
    public async Task<Result<List<int>>> DeleteMonCheckToDeviceAssignments(MonCheckToDeviceAssignmentFilter filter, LoggedInUser loggedInUser)
    {
        // The ids are read first so they can still be returned once the rows are gone.
        var i3Ds = await Query(filter).Select(a => a.I3D).ToListAsync();
        // With no match the delete is skipped and the answer is an empty list; a null filter
        // matches, and so deletes, every assignment.
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<MonCheckToDeviceAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
        return Result<List<int>>.AsSuccess(i3Ds);
    }

    private IQueryable<MonCheckToDeviceAssignment> Query(MonCheckToDeviceAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckToDeviceAssignment>().Query();
        // The null-conditional lets a null filter pass unrestricted, but a non-null empty list
        // matches no rows, since Contains on it is never true.
        if (filter?.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter?.MonCheckI3Ds != null) query = query.Where(a => filter.MonCheckI3Ds.Contains(a.MonCheckI3D));
        if (filter?.DeviceI3Ds != null) query = query.Where(a => filter.DeviceI3Ds.Contains(a.DeviceI3D));
        return query;
    }
}
