/*
 * Serves the plugin restarts requested for devices: reading them either limited to the calling
 * agent's own device or unfiltered, reading them by id, and saving a batch. Each method reads or
 * writes MonRequestedPluginRestart entities through the session's generic DAO and maps them to and
 * from MonRequestedPluginRestartDTO with ObjectMapper, so callers only ever see DTOs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Monitoring.Plugins;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Plugins;

/// <summary>
/// The restarts of agent plugins requested for the devices.
/// </summary>
public class RMMAgentPluginWebServiceBL : BaseBL
{
    public RMMAgentPluginWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// An agent (monitoring token login) gets the restarts requested for its own device; other
    /// users get all requested restarts.
    /// </summary>
    public async Task<List<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestarts(LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<MonRequestedPluginRestart>();
        IList<MonRequestedPluginRestart> restarts;
        // A null user takes the else branch and gets every restart, the same as any login that is
        // not a monitoring token login.
        if (user != null && user.IsMonitoringTokenLogin)
        {
            var token = await Session.GetGenericDAO<PermanentLoginToken>().GetById(user.MonitoringTokenI3D);
            var device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(d => d.DeviceGuid == token.DeviceGuid);
            // When no device carries the token's GUID, the id falls back to 0, so the query below
            // filters on DeviceI3D 0 instead of dropping the filter and returning every restart.
            var deviceI3D = device?.I3D ?? 0;
            restarts = await dao.GetList(r => r.DeviceI3D == deviceI3D);
        }
        else
        {
            restarts = await dao.GetList();
        }
        return restarts.Select(ObjectMapper.Map<MonRequestedPluginRestart, MonRequestedPluginRestartDTO>).ToList();
    }

    /// <summary>
    /// The requested restarts with the given ids.
    /// </summary>
    public async Task<List<MonRequestedPluginRestartDTO>> GetMonRequestedPluginRestartList(List<int> i3Ds)
    {
        // A null id list is treated as empty, so the Contains filter matches no rows and the
        // result is an empty list.
        var ids = i3Ds ?? new List<int>();
        var restarts = await Session.GetGenericDAO<MonRequestedPluginRestart>().GetList(r => ids.Contains(r.I3D));
        return restarts.Select(ObjectMapper.Map<MonRequestedPluginRestart, MonRequestedPluginRestartDTO>).ToList();
    }

    public async Task<List<MonRequestedPluginRestartDTO>> SaveOrUpdateMonRequestedPluginRestarts(List<MonRequestedPluginRestartDTO> restarts)
    {
        var dao = Session.GetGenericDAO<MonRequestedPluginRestart>();
        var result = new List<MonRequestedPluginRestartDTO>();
        // Each DTO is saved on its own and the entity the DAO hands back is mapped into the
        // result, which keeps the input order; a null list saves nothing and returns an empty
        // list.
        foreach (var dto in restarts ?? new List<MonRequestedPluginRestartDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<MonRequestedPluginRestartDTO, MonRequestedPluginRestart>(dto));
            result.Add(ObjectMapper.Map<MonRequestedPluginRestart, MonRequestedPluginRestartDTO>(saved));
        }
        return result;
    }
}
