/*
 * Reads crawler restart history entries for remote clients, narrowed by entry I3Ds and restart job
 * I3Ds, and returns them as DTOs.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;

/// <summary>
/// The history of the restart jobs of the devices' crawlers for remote clients, newest first.
/// </summary>
public class DeployableSystemCrawlerNextRestartHistoryWebServiceBL : BaseBL
{
    public DeployableSystemCrawlerNextRestartHistoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<DeployableSystemCrawlerNextRestartHistoryDTO>>> GetDeployableSystemCrawlerNextRestartHistoriesByFilter(DeployableSystemCrawlerNextRestartHistoryFilter filter)
    {
        // A null filter or an empty list turns a criterion off, because the predicate's "Count ==
        // 0 ||" branch then matches every row.
        var ids = filter?.I3Ds ?? new List<int>();
        var jobs = filter?.NextRestartJobI3Ds ?? new List<int>();
        var histories = await Session.GetGenericDAO<DeployableSystemCrawlerNextRestartHistory>()
            .GetList(f => (ids.Count == 0 || ids.Contains(f.I3D)) && (jobs.Count == 0 || jobs.Contains(f.NextRestartJobI3D)));
        // Sorting by CreatedDate happens in memory after the query, so the DAO's own row order
        // does not matter.
        return Result<List<DeployableSystemCrawlerNextRestartHistoryDTO>>.AsSuccess(ObjectMapper.Map<List<DeployableSystemCrawlerNextRestartHistory>, List<DeployableSystemCrawlerNextRestartHistoryDTO>>(
            histories.OrderByDescending(f => f.CreatedDate).ToList()));
    }
}
