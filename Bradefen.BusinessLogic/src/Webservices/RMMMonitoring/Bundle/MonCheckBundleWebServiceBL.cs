/*
 * Serves check bundles and their links to checks, devices and conditional assignments through the
 * session's generic DAOs. Reads build a query narrowed by each filter list that is set and map the
 * entities to DTOs with ObjectMapper. Saving writes the bundle first so its key is known, then
 * rewrites the requested link rows under that key, handing conditional assignments to
 * MonConditionalAssignmentBL. Deleting bundles removes their link rows and conditional assignments
 * before the bundle rows, and the device-link delete is handed to MonCheckBundleBL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.Bundle;

/// <summary>
/// Check bundles with the checks they hold, the devices they are assigned to and their conditional assignments:
/// read by filter (a filter list left null does not restrict), saved and deleted. A delete whose filter names
/// nothing deletes nothing.
/// </summary>
public class MonCheckBundleWebServiceBL : BaseBL
{
    public MonCheckBundleWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonCheckBundleDTO>> GetCheckBundles(MonCheckBundleFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckBundle>().Query();
        // A null filter or null key list returns every bundle; an empty list returns none.
        if (filter?.I3Ds != null) query = query.Where(b => filter.I3Ds.Contains(b.I3D));
        return ObjectMapper.Map<List<MonCheckBundle>, List<MonCheckBundleDTO>>(await query.ToListAsync());
    }

    /// <summary>
    /// Saves each bundle; each list of the request that is given replaces the bundle's stored checks, devices or
    /// conditional assignments (a null list leaves them).
    /// </summary>
    public async Task<List<MonCheckBundleDTO>> SaveOrUpdateCheckBundles(List<SaveMonCheckBundleRequest> requests, LoggedInUser loggedInUser)
    {
        var assignmentBl = new MonConditionalAssignmentBL(Session);
        var bundleDao = Session.GetGenericDAO<MonCheckBundle>();
        var checkDao = Session.GetGenericDAO<MonCheckBundleToCheckAssignment>();
        var deviceDao = Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>();
        var saved = new List<MonCheckBundleDTO>();
        // Requests without a bundle are skipped and add no entry to the result.
        foreach (var request in (requests ?? new List<SaveMonCheckBundleRequest>()).Where(r => r.CheckBundle != null))
        {
            // Only positive keys are looked up; when a bundle is found, the DTO is mapped onto
            // that loaded entity rather than into a new one.
            var stored = request.CheckBundle.I3D > 0 ? await bundleDao.GetById(request.CheckBundle.I3D) : null;
            var bundle = stored == null ? ObjectMapper.Map<MonCheckBundleDTO, MonCheckBundle>(request.CheckBundle) : ObjectMapper.Map(request.CheckBundle, stored);
            // A key that is not positive or not found is reset to 0 instead of being kept from the
            // DTO; the link rows below use the key as read after SaveOrUpdate.
            bundle.I3D = stored?.I3D ?? 0;
            await bundleDao.SaveOrUpdate(bundle);
            if (request.CheckAssignments != null)
            {
                // Replacement is delete-then-insert, so a given but empty list removes every check
                // link of the bundle.
                await checkDao.Delete(a => a.BundleI3D == bundle.I3D);
                foreach (var dto in request.CheckAssignments)
                {
                    await checkDao.SaveOrUpdate(new MonCheckBundleToCheckAssignment { CheckI3D = dto.CheckI3D, BundleI3D = bundle.I3D });
                }
            }
            if (request.DeviceAssignments != null)
            {
                await deviceDao.Delete(a => a.BundleI3D == bundle.I3D);
                foreach (var dto in request.DeviceAssignments)
                {
                    await deviceDao.SaveOrUpdate(new MonCheckBundleToDeviceAssignment { DeviceI3D = dto.DeviceI3D, BundleI3D = bundle.I3D });
                }
            }
            if (request.ConditionalAssignments != null)
            {
                // The same replace rule holds for conditional assignments, keyed by parent type
                // CheckBundle and the bundle's key.
                await assignmentBl.ReplaceParentAssignments(MonConditionalAssignmentParentType.CheckBundle, bundle.I3D, request.ConditionalAssignments);
            }
            // The result is mapped from the saved entity, so it carries the key the bundle was
            // stored under.
            saved.Add(ObjectMapper.Map<MonCheckBundle, MonCheckBundleDTO>(bundle));
        }
        return saved;
    }

    /// <summary>
    /// Deletes the bundles the filter names with their check, device and conditional assignments; returns how many
    /// bundles were deleted.
    /// </summary>
    public async Task<int> DeleteCheckBundles(MonCheckBundleFilter filter, AppUser user)
    {
        var i3Ds = filter?.I3Ds;
        // A null or empty key list deletes nothing and returns 0.
        if (i3Ds is not { Count: > 0 })
        {
            return 0;
        }

        // Link rows and conditional assignments are removed first so none is left pointing at a
        // removed bundle; only the count from the bundle delete is returned.
        await Session.GetGenericDAO<MonCheckBundleToCheckAssignment>().Delete(a => i3Ds.Contains(a.BundleI3D));
        await Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>().Delete(a => i3Ds.Contains(a.BundleI3D));
        await new MonConditionalAssignmentBL(Session).DeleteMonConditionalAssignments(new MonConditionalAssignmentFilter
        {
            ParentObjectType = MonConditionalAssignmentParentType.CheckBundle,
            ParentObjectI3Ds = i3Ds,
            ShowDisabledEntities = true
        });
        return await Session.GetGenericDAO<MonCheckBundle>().Delete(b => i3Ds.Contains(b.I3D));
    }

    public async Task<List<MonCheckBundleToCheckAssignmentDTO>> GetCheckBundleToCheckAssignments(MonCheckBundleToCheckAssignmentFilter filter)
    {
        var assignments = await QueryCheckAssignments(filter).ToListAsync();
        return ObjectMapper.Map<List<MonCheckBundleToCheckAssignment>, List<MonCheckBundleToCheckAssignmentDTO>>(assignments);
    }

    /// <summary>
    /// Deletes the bundle-to-check assignments the filter selects; a filter that sets no list deletes nothing.
    /// </summary>
    public async Task<int> DeleteCheckBundleToCheckAssignments(MonCheckBundleToCheckAssignmentFilter filter, AppUser user)
    {
        // QueryCheckAssignments adds no condition for a null list, so a filter with all three
        // lists null would select every assignment; a set but empty list passes this check and
        // matches nothing.
        if (filter == null || (filter.I3Ds == null && filter.CheckI3Ds == null && filter.BundleI3Ds == null))
        {
            return 0;
        }

        // Keys are read first and the delete runs by key; when nothing matches, the delete is not
        // run and 0 is returned.
        var i3Ds = await QueryCheckAssignments(filter).Select(a => a.I3D).ToListAsync();
        return i3Ds.Count == 0 ? 0 : await Session.GetGenericDAO<MonCheckBundleToCheckAssignment>().Delete(a => i3Ds.Contains(a.I3D));
    }

    public async Task<List<MonCheckBundleToDeviceAssignmentDTO>> GetCheckBundleToDeviceAssignments(MonCheckBundleToDeviceAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>().Query();
        // Each list that is set adds a condition, and the conditions combine with AND; a null
        // filter returns every assignment.
        if (filter?.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter?.BundleI3Ds != null) query = query.Where(a => filter.BundleI3Ds.Contains(a.BundleI3D));
        if (filter?.DeviceI3Ds != null) query = query.Where(a => filter.DeviceI3Ds.Contains(a.DeviceI3D));
        return ObjectMapper.Map<List<MonCheckBundleToDeviceAssignment>, List<MonCheckBundleToDeviceAssignmentDTO>>(await query.ToListAsync());
    }

    /// <summary>
    /// Deletes the bundle-to-device assignments the filter selects (see <see cref="MonCheckBundleBL"/>) and returns
    /// how many were deleted.
    /// </summary>
    public async Task<int> DeleteCheckBundleToDeviceAssignments(MonCheckBundleToDeviceAssignmentFilter filter)
    {
        var result = await new MonCheckBundleBL(Session).DeleteCheckBundleToDeviceAssignments(filter);
        // The returned number is the size of the list in the result's Data as MonCheckBundleBL
        // fills it.
        return result.Data.Count;
    }

    /// <summary>
    /// Shared query for reading and deleting check links: a null filter or null list adds no
    /// condition, and the lists that are set combine with AND.
    /// </summary>
    private IQueryable<MonCheckBundleToCheckAssignment> QueryCheckAssignments(MonCheckBundleToCheckAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<MonCheckBundleToCheckAssignment>().Query();
        if (filter?.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter?.CheckI3Ds != null) query = query.Where(a => filter.CheckI3Ds.Contains(a.CheckI3D));
        if (filter?.BundleI3Ds != null) query = query.Where(a => filter.BundleI3Ds.Contains(a.BundleI3D));
        return query;
    }
}
