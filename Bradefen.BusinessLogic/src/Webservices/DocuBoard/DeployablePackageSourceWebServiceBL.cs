/*
 * Reads, saves and deletes package sources for web service callers; saving maps the DTO straight
 * to the entity and back, so every field, the id included, comes from the caller.
 */
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The package sources (folders and FTP servers with their credentials) for remote clients.
/// </summary>
public class DeployablePackageSourceWebServiceBL : BaseBL
{
    public DeployablePackageSourceWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<DeployablePackageSourceDTO> SaveOrUpdateDeployablePackageSource(DeployablePackageSourceDTO source)
    {
        var saved = await Session.GetGenericDAO<DeployablePackageSource>().SaveOrUpdate(ObjectMapper.Map<DeployablePackageSourceDTO, DeployablePackageSource>(source));
        return ObjectMapper.Map<DeployablePackageSource, DeployablePackageSourceDTO>(saved);
    }

    /// <summary>
    /// The matching sources in the order of their priority.
    /// </summary>
    public async Task<IList<DeployablePackageSourceDTO>> GetDeployablePackageSource(PackageSourceFilter filter)
    {
        var id = filter?.I3D;
        var readOnly = filter?.ReadOnly;
        // A null filter or a null field leaves that criterion out; ReadOnly true alone, for
        // example, returns only the read-only sources, whatever their id.
        var sources = await Session.GetGenericDAO<DeployablePackageSource>().GetList(s => (id == null || s.I3D == id) && (readOnly == null || s.ReadOnly == readOnly));
        // Sorting by Priority happens in memory after loading and is ascending, so the lowest
        // priority value comes first.
        return ObjectMapper.Map<IList<DeployablePackageSource>, IList<DeployablePackageSourceDTO>>(sources.OrderBy(s => s.Priority).ToList());
    }

    public Task DeleteDeployableSource(DeployablePackageSourceDTO source)
    {
        // Only the I3D of the given DTO picks the row; its other fields play no part.
        return Session.GetGenericDAO<DeployablePackageSource>().Delete(s => s.I3D == source.I3D);
    }
}
