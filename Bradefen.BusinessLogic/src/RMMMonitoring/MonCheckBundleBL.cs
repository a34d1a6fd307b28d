using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.RMMMonitoring;

/// <summary>
/// Business logic for the check bundles and their assignments to devices.
/// </summary>
public class MonCheckBundleBL : BaseBL
{
    public MonCheckBundleBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Deletes the bundle-to-device assignments matching every list the filter sets and returns their
    /// keys; a filter that sets no list deletes nothing.
    /// </summary>
    public async Task<Result<List<int>>> DeleteCheckBundleToDeviceAssignments(MonCheckBundleToDeviceAssignmentFilter filter)
    {
        List<int> i3Ds = filter?.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        List<int> bundleI3Ds = filter?.BundleI3Ds is { Count: > 0 } ? filter.BundleI3Ds : null;
        List<int> deviceI3Ds = filter?.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds : null;
        if (i3Ds == null && bundleI3Ds == null && deviceI3Ds == null)
        {
            return Result<List<int>>.AsError(new List<int>(), "The filter names no assignment, bundle or device.");
        }

        var dao = Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>();
        var found = await dao.Query().Where(a => (i3Ds == null || i3Ds.Contains(a.I3D)) && (bundleI3Ds == null || bundleI3Ds.Contains(a.BundleI3D))
            && (deviceI3Ds == null || deviceI3Ds.Contains(a.DeviceI3D))).Select(a => a.I3D).ToListAsync();
        if (found.Count > 0)
        {
            await dao.Delete(a => found.Contains(a.I3D));
        }

        return Result<List<int>>.AsSuccess(found);
    }
}
