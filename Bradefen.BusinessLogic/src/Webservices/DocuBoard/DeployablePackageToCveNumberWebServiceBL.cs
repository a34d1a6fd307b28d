/*
 * Stores and reads links of security advisory numbers for web service callers: saves map the DTO
 * fully onto the entity, lookups go by the number and deletes go by id.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The security advisory numbers of the package versions for remote clients.
/// </summary>
public class DeployablePackageToCveNumberWebServiceBL : BaseBL
{
    public DeployablePackageToCveNumberWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<DeployablePackageToCveNumberDTO> SaveOrUpdateDeployablePackageToCveNumber(DeployablePackageToCveNumberDTO link)
    {
        var saved = await Session.GetGenericDAO<DeployablePackageToCveNumber>().SaveOrUpdate(ObjectMapper.Map<DeployablePackageToCveNumberDTO, DeployablePackageToCveNumber>(link));
        return ObjectMapper.Map<DeployablePackageToCveNumber, DeployablePackageToCveNumberDTO>(saved);
    }

    /// <summary>
    /// The first link of the number, null when there is none.
    /// </summary>
    public async Task<DeployablePackageToCveNumberDTO> GetDeployablePakageByCveNumber(string cveNumber)
    {
        // The number is compared for equality in the query; when several links share it, ordering
        // by I3D in memory makes the link with the lowest id the result.
        var link = (await Session.GetGenericDAO<DeployablePackageToCveNumber>().GetList(c => c.CveNumber == cveNumber)).OrderBy(c => c.I3D).FirstOrDefault();
        return link == null ? null : ObjectMapper.Map<DeployablePackageToCveNumber, DeployablePackageToCveNumberDTO>(link);
    }

    public Task DeleteDeployablePackageToCveNumber(DeployablePackageToCveNumberDTO link)
    {
        // Only the link's I3D is used to pick the row to delete.
        return Session.GetGenericDAO<DeployablePackageToCveNumber>().Delete(c => c.I3D == link.I3D);
    }
}
