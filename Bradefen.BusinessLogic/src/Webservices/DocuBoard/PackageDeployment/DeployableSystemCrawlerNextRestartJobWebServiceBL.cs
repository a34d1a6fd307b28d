/*
 * Reads crawler restart jobs by filter for remote clients and returns them as DTOs. The filter's
 * lists and optional date become one predicate, which the generic DAO runs, and the result is
 * mapped without reordering.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;

/// <summary>
/// Restart jobs of the devices' crawlers for remote clients.
/// </summary>
public class DeployableSystemCrawlerNextRestartJobWebServiceBL : BaseBL
{
    public DeployableSystemCrawlerNextRestartJobWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The jobs matching every criterion set in the filter; an empty or null criterion matches all.
    /// </summary>
    public async Task<Result<List<DeployableSystemCrawlerNextRestartJobDTO>>> GetDeployableSystemCrawlerNextRestartJobsByFilter(DeployableSystemCrawlerNextRestartJobFilter filter)
    {
        // Each missing list becomes an empty one so the predicate can test Count instead of null.
        var ids = filter?.I3Ds ?? new List<int>();
        var customers = filter?.CustomerI3Ds ?? new List<int>();
        var devices = filter?.DeviceI3Ds ?? new List<int>();
        var states = filter?.ExecutionStates ?? new List<DeployableSystemCrawlerNextRestartJobExecutionState>();
        // JobsNewerThan is exclusive: with a value of 10:00, a job created exactly at 10:00 is
        // left out and one created at 10:01 is kept.
        var newerThan = filter?.JobsNewerThan;
        var jobs = await Session.GetGenericDAO<DeployableSystemCrawlerNextRestartJob>().GetList(f => (ids.Count == 0 || ids.Contains(f.I3D))
            && (customers.Count == 0 || customers.Contains(f.CustomerI3D)) && (devices.Count == 0 || devices.Contains(f.DeviceI3D))
            && (states.Count == 0 || states.Contains(f.ExecutionState)) && (newerThan == null || f.CreatedDate > newerThan));
        // The DAO's list order is passed on as is.
        return Result<List<DeployableSystemCrawlerNextRestartJobDTO>>.AsSuccess(
            ObjectMapper.Map<IList<DeployableSystemCrawlerNextRestartJob>, List<DeployableSystemCrawlerNextRestartJobDTO>>(jobs));
    }
}
