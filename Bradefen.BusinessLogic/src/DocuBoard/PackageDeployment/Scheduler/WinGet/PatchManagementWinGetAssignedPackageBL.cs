/*
 * Gives blocking read, bulk save and filtered delete of WinGet assigned package records through
 * the session's generic DAO, waiting on each async call with GetAwaiter().GetResult(). Filtered
 * reads and deletes share one predicate builder that combines with AND only the criteria a filter
 * sets.
 */
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.Filter;
using System.Linq.Expressions;
using System.Transactions;

namespace Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler.WinGet;

public class PatchManagementWinGetAssignedPackageBL(DAOSession session) : BaseBL(session)
{
    public PatchManagementWinGetAssignedPackage GetWinGetAssignedPackageById(int id)
    {
        Guard.NotNegativeOrZero(id, nameof(id));
        return Session.GetGenericDAO<PatchManagementWinGetAssignedPackage>()
            .GetById(id).GetAwaiter().GetResult();
    }
    
    /// <summary>
    /// A filter with no lists filled and no Status keeps the always-true seed predicate, so every
    /// record is returned.
    /// </summary>
    public List<PatchManagementWinGetAssignedPackage> GetWinGetAssignedPackagesByFilter(PatchManagementWinGetAssignedPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return Session.GetGenericDAO<PatchManagementWinGetAssignedPackage>()
            .GetEntityList(CreateFilterExpression(filter)).GetAwaiter().GetResult().ToList();
    }
    
    /// <summary>
    /// Each item goes to SaveOrUpdate with false, and the session is flushed once after the loop;
    /// the same list instance is returned to the caller.
    /// </summary>
    public List<PatchManagementWinGetAssignedPackage> SaveOrUpdateWinGetAssignedPackages(List<PatchManagementWinGetAssignedPackage> listToSave)
    {
        Guard.NotNull(listToSave, nameof(listToSave));

        foreach (var item in listToSave)
        {
            Session.GetGenericDAO<PatchManagementWinGetAssignedPackage>()
                .SaveOrUpdate(item, false).GetAwaiter().GetResult();
        }
        
        Session.FlushChanges().GetAwaiter().GetResult();

        return listToSave;
    }
    
    public List<int> DeleteWinGetAssignedPackagesByFilter(PatchManagementWinGetAssignedPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // EmptyIfNull treats null lists as empty, so at least one I3D or PackageI3D is required.
        // For example, a filter holding only JobI3D = [5] is rejected here even though it would
        // narrow the delete.
        Guard.Not(!filter.I3D.EmptyIfNull().Any() && !filter.PackageI3D.EmptyIfNull().Any(),
            "Filter must not be empty");

        return Session.GetGenericDAO<PatchManagementWinGetAssignedPackage>()
            .DeleteWithI3DReturn(CreateFilterExpression(filter)).GetAwaiter().GetResult().ToList();
    }
    
    private Expression<Func<PatchManagementWinGetAssignedPackage, bool>> CreateFilterExpression(PatchManagementWinGetAssignedPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        
        // The true seed lets each set criterion narrow the result by AND, while null or empty
        // lists are skipped instead of matching nothing.
        Expression<Func<PatchManagementWinGetAssignedPackage, bool>> filterExpression = f => true;

        if (filter.I3D?.Count > 0)
        {
            filterExpression = filterExpression.And(a => filter.I3D.Contains(a.I3D));
        }

        if (filter.PackageI3D?.Count > 0)
        {
            filterExpression = filterExpression.And(a => filter.PackageI3D.Contains(a.PackageI3D));
        }

        if (filter.VersionI3D?.Count > 0)
        {
            filterExpression = filterExpression.And(a => filter.VersionI3D.Contains(a.VersionI3D));
        }

        if (filter.JobI3D?.Count > 0)
        {
            filterExpression = filterExpression.And(a => filter.JobI3D.Contains(a.JobI3D));
        }

        if (filter.Status.HasValue)
        {
            // Both sides are cast to int, so the match is on the enum's numeric value.
            filterExpression = filterExpression.And(x => (int)x.Status == (int)filter.Status);
        }

        return filterExpression;
    }
}
