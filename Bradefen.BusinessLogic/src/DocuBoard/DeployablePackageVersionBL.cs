/*
 * Reads, saves and deletes stored package versions through the session's generic DAO. The
 * filter-based read and the filter-based delete share one predicate built by Where, so a filter
 * selects the same rows for both, and a null or empty filter selects every version. Before a save
 * hands the entity to the DAO, it stamps the entity with the current user and time.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.DocuBoard;

/// <summary>
/// The stored versions of deployable packages.
/// </summary>
public class DeployablePackageVersionBL : BaseBL
{
    public DeployablePackageVersionBL(DAOSession session) : base(session)
    {
    }

    public Task<IList<DeployablePackageVersion>> GetDeployablePackageVersions(DeployablePackageVersionFilter filter)
    {
        return Session.GetGenericDAO<DeployablePackageVersion>().GetList(Where(filter));
    }

    public Task<IList<DeployablePackageVersion>> GetDeployablePackageVersions(int packageI3D)
    {
        return Session.GetGenericDAO<DeployablePackageVersion>().GetList(v => v.PackageI3D == packageI3D);
    }

    /// <summary>
    /// A new version records its creator; every save records who changed it and when.
    /// </summary>
    public Task<DeployablePackageVersion> SaveOrUpdateDeployablePackageVersion(DeployablePackageVersion version, AppUser currentUser)
    {
        // Taken once, so a new version gets identical CreatedAt and ChangedAt values; DateTime.Now
        // is local time.
        var now = DateTime.Now;
        // An I3D of zero or below marks an entity not yet stored. Only then are the creator fields
        // set, so later saves keep the original creator.
        if (version.I3D <= 0)
        {
            version.CreatedByI3D = currentUser.I3D;
            version.CreatedAt = now;
        }

        version.ChangedByI3D = currentUser.I3D;
        version.ChangedAt = now;
        return Session.GetGenericDAO<DeployablePackageVersion>().SaveOrUpdate(version);
    }

    /// <summary>
    /// The keys of every stored version: its own, its package's and its portal's.
    /// </summary>
    public Task<List<DeployablePackageVersionI3D>> GetI3DsOfVersions()
    {
        // The projection is part of the NHibernate query, so only the three key columns are read
        // rather than whole entities.
        return Session.GetGenericDAO<DeployablePackageVersion>().Query()
            .Select(v => new DeployablePackageVersionI3D { I3D = v.I3D, PackageI3D = v.PackageI3D, PortalI3D = v.PortalI3D })
            .ToListAsync();
    }

    public async Task<Result> DeleteDeployablePackageVersions(DeployablePackageVersionFilter filter)
    {
        // With a null filter, or one whose lists are all empty, the condition is true for every
        // row, so every stored version is passed for deletion.
        await Session.GetGenericDAO<DeployablePackageVersion>().Delete(Where(filter));
        return Result.AsSuccess();
    }

    public Task DeleteDeployablePackageVersion(DeployablePackageVersion version)
    {
        return Session.GetGenericDAO<DeployablePackageVersion>().Delete(version);
    }

    private static Expression<Func<DeployablePackageVersion, bool>> Where(DeployablePackageVersionFilter filter)
    {
        var ids = filter?.I3Ds ?? new List<int>();
        var packages = filter?.PackageI3Ds ?? new List<int>();
        var portalIds = filter?.PackageVersionPortalI3Ds ?? new List<int?>();
        return v => (ids.Count == 0 || ids.Contains(v.I3D)) && (packages.Count == 0 || packages.Contains(v.PackageI3D))
            && (portalIds.Count == 0 || portalIds.Contains(v.PortalI3D));
    }
}
