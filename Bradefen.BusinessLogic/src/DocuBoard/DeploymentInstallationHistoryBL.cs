/*
 * Builds the install-history query step by step: each filter member that is not null adds one more
 * Where condition, and the conditions combine with AND before the list is read. Saving a new
 * record is passed straight to the DAO.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.DocuBoard;

/// <summary>
/// Records which package version was installed on which device, and reads those records back.
/// </summary>
public class DeploymentInstallationHistoryBL : BaseBL
{
    public DeploymentInstallationHistoryBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each part of the filter that is given restricts the result; the dates bound the install date on both ends.
    /// </summary>
    public async Task<IList<DeploymentInstallationHistory>> GetDeploymentInstallationHistoryByFilter(DeploymentInstallationHistoryFilter filter)
    {
        var query = Session.GetGenericDAO<DeploymentInstallationHistory>().Query();
        // The filter itself is dereferenced, so callers must pass an instance; only its null
        // members skip their criterion.
        if (filter.BeginDate != null)
        {
            query = query.Where(h => h.InstallDate >= filter.BeginDate);
        }

        if (filter.EndDate != null)
        {
            query = query.Where(h => h.InstallDate <= filter.EndDate);
        }

        // Here a given list restricts to its members rather than meaning all, so a list that is
        // given but empty leaves no record to match.
        if (filter.DeviceI3Ds != null)
        {
            // Whenever device I3Ds are given, records without a device are excluded, and the null
            // check guards the Value access.
            query = query.Where(h => h.DeviceI3D != null && filter.DeviceI3Ds.Contains(h.DeviceI3D.Value));
        }

        if (filter.InstalledByEmployeeI3Ds != null)
        {
            query = query.Where(h => filter.InstalledByEmployeeI3Ds.Contains(h.InstalledByEmployeeI3D));
        }

        if (filter.InstallationKind != null)
        {
            query = query.Where(h => h.InstallationKind == filter.InstallationKind);
        }

        if (filter.CustomerI3Ds != null)
        {
            query = query.Where(h => filter.CustomerI3Ds.Contains(h.CustomerI3D));
        }

        if (filter.VersionPortalI3Ds != null)
        {
            query = query.Where(h => filter.VersionPortalI3Ds.Contains(h.VersionPortalI3D));
        }

        return await query.ToListAsync();
    }

    public Task<DeploymentInstallationHistory> CreateDeploymentInstallationHistory(DeploymentInstallationHistory entry)
    {
        return Session.GetGenericDAO<DeploymentInstallationHistory>().Save(entry);
    }
}
