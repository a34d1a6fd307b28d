using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Plugins;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;

namespace Bradefen.BusinessLogic.Monitoring;

/// <summary>
/// The plugins of the RMM agent: which ones a device requires, and the restarts requested for them.
/// </summary>
public class RMMAgentPluginBL : BaseBL
{
    public RMMAgentPluginBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The agent plugins and check plugins the caller's device requires.
    /// </summary>
    public Task<RMMAgentPluginResponse> GetRequiredPlugins(LoggedInUser user)
    {
        var response = new RMMAgentPluginResponse();
        // Chosen reading: a device requires every plugin its enum names (RMMAgentPlugin, RMMAgentCheckPlugin); both have no members, so none.
        foreach (var plugin in Enum.GetValues<RMMAgentPlugin>()) response.RMMAgentPlugin |= plugin;
        foreach (var plugin in Enum.GetValues<RMMAgentCheckPlugin>()) response.RMMAgentCheckPlugin |= plugin;
        return Task.FromResult(response);
    }

    /// <summary>
    /// Deletes the requested restarts with the given ids and returns how many were deleted; no ids delete nothing.
    /// </summary>
    public async Task<int> DeleteMonRequestedPluginRestarts(List<int> i3Ds)
    {
        if (i3Ds is not { Count: > 0 })
        {
            return 0;
        }
        return await Session.GetGenericDAO<MonRequestedPluginRestart>().Delete(r => i3Ds.Contains(r.I3D));
    }
}
