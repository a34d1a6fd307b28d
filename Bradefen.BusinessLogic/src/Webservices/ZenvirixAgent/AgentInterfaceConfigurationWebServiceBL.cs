/*
 * Reads, saves and deletes the configurations of the agent's window, each tied to a customer and
 * optionally to one of its sites. Listing and deleting share one filter query that narrows by
 * keys, customers and sites. A device is matched to its site's configuration first, then its
 * customer's. Saving or deleting flags every agent to fetch its configuration again.
 */
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.ZenvirixAgent;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// What the agent's window shows, configured per customer or per customer site.
/// </summary>
public class AgentInterfaceConfigurationWebServiceBL : BaseBL
{
    public AgentInterfaceConfigurationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The configurations the filter selects; a null in CustomerSiteI3Ds selects those of a whole customer.
    /// </summary>
    public async Task<List<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurations(AgentInterfaceConfigurationFilter filter)
    {
        // A null filter becomes an empty one, and Query then adds no conditions, so every
        // configuration is returned.
        var configurations = await Query(filter ?? new AgentInterfaceConfigurationFilter()).ToListAsync();
        return ObjectMapper.Map<List<AgentInterfaceConfiguration>, List<AgentInterfaceConfigurationDTO>>(configurations);
    }

    /// <summary>
    /// The configuration that applies to the device: that of its customer site, else that of its customer; none for an
    /// unknown device or one without either.
    /// </summary>
    public async Task<List<AgentInterfaceConfigurationDTO>> GetAgentInterfaceConfigurationsForDevice(int deviceI3D)
    {
        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3D);
        // An unknown device and a device with no customer both give an empty list.
        if (device?.CustomerI3D == null)
            return new List<AgentInterfaceConfigurationDTO>();

        var configurations = await Session.GetGenericDAO<AgentInterfaceConfiguration>().GetEntityList(c => c.CustomerI3D == device.CustomerI3D.Value);
        // A site match comes first, and a customer-wide configuration is the fallback. Example:
        // for a device of customer 3 at site 7, a configuration for site 7 wins; without one, the
        // configuration with no site is used. A configuration for another site of customer 3 is
        // never used.
        var configuration = configurations.FirstOrDefault(c => c.CustomerSiteI3D != null && c.CustomerSiteI3D == device.CustomerSiteI3D)
            ?? configurations.FirstOrDefault(c => c.CustomerSiteI3D == null);
        return configuration == null
            ? new List<AgentInterfaceConfigurationDTO>()
            : new List<AgentInterfaceConfigurationDTO> { ObjectMapper.Map<AgentInterfaceConfiguration, AgentInterfaceConfigurationDTO>(configuration) };
    }

    /// <summary>
    /// Saves the configurations; the agents are told to read theirs again.
    /// </summary>
    public async Task<List<AgentInterfaceConfigurationDTO>> SaveOrUpdateAgentInterfaceConfigurations(List<AgentInterfaceConfigurationDTO> configurations, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<AgentInterfaceConfiguration>();
        var saved = new List<AgentInterfaceConfigurationDTO>();
        // A null list saves nothing, but the agents are still flagged below.
        foreach (var dto in configurations ?? new List<AgentInterfaceConfigurationDTO>())
        {
            var configuration = await dao.SaveOrUpdate(ObjectMapper.Map<AgentInterfaceConfigurationDTO, AgentInterfaceConfiguration>(dto));
            saved.Add(ObjectMapper.Map<AgentInterfaceConfiguration, AgentInterfaceConfigurationDTO>(configuration));
        }
        // Agents are flagged once, after the loop, even when no configuration was saved.
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.UpdateAgentInterfaceConfiguration);
        return saved;
    }

    /// <summary>
    /// Deletes the configurations the filter selects; an empty filter is refused.
    /// </summary>
    public async Task DeleteAgentInterfaceConfigurations(AgentInterfaceConfigurationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // The guard checks only for null. A filter holding an empty list passes it, and that list
        // then matches no row.
        Guard.Not(filter.I3Ds == null && filter.CustomerI3Ds == null && filter.CustomerSiteI3Ds == null, "Filter must not be empty");

        // The keys are read first, so the delete runs on the exact rows the filter query selects.
        var i3Ds = await Query(filter).Select(c => c.I3D).ToListAsync();
        await Session.GetGenericDAO<AgentInterfaceConfiguration>().Delete(c => i3Ds.Contains(c.I3D));
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.UpdateAgentInterfaceConfiguration);
    }

    private IQueryable<AgentInterfaceConfiguration> Query(AgentInterfaceConfigurationFilter filter)
    {
        var query = Session.GetGenericDAO<AgentInterfaceConfiguration>().Query();
        // Each filter that is set adds a Where, so all the set conditions must hold together.
        if (filter.I3Ds != null) query = query.Where(c => filter.I3Ds.Contains(c.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(c => filter.CustomerI3Ds.Contains(c.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null)
        {
            var sites = filter.CustomerSiteI3Ds.Where(s => s.HasValue).Select(s => s.Value).ToList();
            var wholeCustomer = filter.CustomerSiteI3Ds.Contains(null);
            // Example: CustomerSiteI3Ds {4, null} gives sites [4] and wholeCustomer true, which
            // selects the configurations of site 4 and the customer-wide ones.
            query = query.Where(c => (c.CustomerSiteI3D.HasValue && sites.Contains(c.CustomerSiteI3D.Value)) || (wholeCustomer && c.CustomerSiteI3D == null));
        }
        return query;
    }
}
