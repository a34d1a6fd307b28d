using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.SitemasterCaching;

/// <summary>
/// Asks the agents to cache the agent update (for the devices of their site).
/// </summary>
public class SitemasterCachingWebServiceBL : BaseBL
{
    public SitemasterCachingWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task RequestAgentCaching(LoggedInUser loggedInUser)
    {
        // Chosen reading: no field marks a site's caching agent, so every agent is asked (AgentUpdateCachingRequested).
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.AgentUpdateCachingRequested);
    }
}
