using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.Interfaces.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// The rules by which the agent is deployed to the devices of a customer (site), and their log.
/// </summary>
public class ZenvirixAgentDeploymentRuleWebServiceBL : AssetManagementItemWebServiceBL<ZenvirixAgentDeploymentRule, ZenvirixAgentDeploymentRuleDTO>
{
    public ZenvirixAgentDeploymentRuleWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The rules that match the filter. With site keys given (or OnlyOwnCustomerSite set), only those
    /// of the sites, plus those of no site when IncludeDefaultCustomerSite is set.
    /// </summary>
    public Task<List<ZenvirixAgentDeploymentRuleDTO>> GetRules(ZenvirixAgentDeploymentRuleFilter filter, LoggedInUser user)
    {
        filter ??= new ZenvirixAgentDeploymentRuleFilter();
        List<int> i3Ds = filter.RuleI3Ds ?? [];
        List<int> customers = filter.CustomerI3Ds ?? [];
        List<int> sites = filter.CustomerSiteI3Ds ?? [];
        bool anySite = sites.Count == 0 && !filter.OnlyOwnCustomerSite;
        bool includeDefault = filter.IncludeDefaultCustomerSite;
        bool onlyActive = filter.OnlyActive;

        return GetDTOList(r => (i3Ds.Count == 0 || i3Ds.Contains(r.I3D))
            && (customers.Count == 0 || customers.Contains(r.CustomerI3D))
            && (anySite || (r.CustomerSiteI3D != null && sites.Contains(r.CustomerSiteI3D.Value)) || (includeDefault && r.CustomerSiteI3D == null))
            && (!onlyActive || !r.IsDeactivated));
    }

    public async Task<ZenvirixAgentDeploymentRuleDTO> SaveRule(ZenvirixAgentDeploymentRuleDTO rule, LoggedInUser user)
    {
        return (await SaveDTOResult(rule)).Data;
    }

    public async Task DeleteRule(int ruleI3D)
    {
        ZenvirixAgentDeploymentRule rule = await DAO.GetById(ruleI3D);
        if (rule != null)
        {
            await DAO.Delete(rule);
        }
    }

    /// <summary>
    /// The log entries of the rules named in the filter (of all rules when it names none), the latest first.
    /// </summary>
    public async Task<List<ZenvirixAgentDeploymentRuleLogDTO>> GetRuleLogs(ZenvirixAgentDeploymentRuleLogFilter filter)
    {
        List<int> ruleI3Ds = filter?.RuleI3Ds ?? [];
        IList<ZenvirixAgentDeploymentRuleLog> logs = await Session.GetGenericDAO<ZenvirixAgentDeploymentRuleLog>()
            .GetList(l => ruleI3Ds.Count == 0 || ruleI3Ds.Contains(l.ZenvirixAgentDeploymentRuleI3D));
        return logs.OrderByDescending(l => l.TimeStamp)
            .Select(ObjectMapper.Map<ZenvirixAgentDeploymentRuleLog, ZenvirixAgentDeploymentRuleLogDTO>).ToList();
    }

    /// <summary>
    /// Writes a log entry of a rule; without a time stamp it is stamped now.
    /// </summary>
    public async Task<ZenvirixAgentDeploymentRuleLogDTO> CreateRuleLog(int ruleI3D, int? deviceI3D, string message, DateTime? timeStamp, LoggedInUser user)
    {
        var log = new ZenvirixAgentDeploymentRuleLog
        {
            ZenvirixAgentDeploymentRuleI3D = ruleI3D,
            DeviceI3D = deviceI3D ?? 0,
            Message = message,
            TimeStamp = timeStamp ?? DateTime.Now
        };
        log = await Session.GetGenericDAO<ZenvirixAgentDeploymentRuleLog>().SaveOrUpdate(log);
        return ObjectMapper.Map<ZenvirixAgentDeploymentRuleLog, ZenvirixAgentDeploymentRuleLogDTO>(log);
    }
}
