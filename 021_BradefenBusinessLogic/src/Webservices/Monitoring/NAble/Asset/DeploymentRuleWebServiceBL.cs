using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The deployment rules of the package deployment (per customer, or templates), read, saved and
/// deleted by filter. A filter part left null does not restrict.
/// </summary>
public class DeploymentRuleWebServiceBL : BaseBL
{
    public DeploymentRuleWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<DeploymentRuleDTO>>> GetDeploymentRules(DeploymentRuleFilter filter)
    {
        var rules = await Query(filter).OrderBy(r => r.SortOrder).ToListAsync();
        return Result<List<DeploymentRuleDTO>>.AsSuccess(ObjectMapper.Map<List<DeploymentRule>, List<DeploymentRuleDTO>>(rules));
    }

    public async Task<Result<List<DeploymentRuleDTO>>> SaveOrUpdateDeploymentRules(List<DeploymentRuleDTO> rules)
    {
        var dao = Session.GetGenericDAO<DeploymentRule>();
        var saved = new List<DeploymentRuleDTO>();
        foreach (var rule in rules ?? new List<DeploymentRuleDTO>())
        {
            var entity = await dao.SaveOrUpdate(ObjectMapper.Map<DeploymentRuleDTO, DeploymentRule>(rule));
            saved.Add(ObjectMapper.Map<DeploymentRule, DeploymentRuleDTO>(entity));
        }
        return Result<List<DeploymentRuleDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the rules that match the filter and returns their ids.
    /// </summary>
    public async Task<Result<List<int>>> DeleteDeploymentRules(DeploymentRuleFilter filter)
    {
        var i3Ds = await Query(filter).Select(r => r.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<DeploymentRule>().Delete(r => i3Ds.Contains(r.I3D));
        }
        return Result<List<int>>.AsSuccess(i3Ds);
    }

    private IQueryable<DeploymentRule> Query(DeploymentRuleFilter filter)
    {
        var query = Session.GetGenericDAO<DeploymentRule>().Query();
        if (filter?.RuleI3Ds != null) query = query.Where(r => filter.RuleI3Ds.Contains(r.I3D));
        if (filter?.CustomerI3Ds != null) query = query.Where(r => filter.CustomerI3Ds.Contains(r.CustomerI3D));
        if (filter?.IsTemplate != null) query = query.Where(r => r.IsTemplate == filter.IsTemplate.Value);
        return query;
    }
}
