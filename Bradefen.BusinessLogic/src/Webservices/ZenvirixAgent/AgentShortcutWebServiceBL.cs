using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.ZenvirixAgent;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// The shortcuts of the agent's window (texts, e-mails to send), given to the devices through their conditional
/// assignments.
/// </summary>
public class AgentShortcutWebServiceBL : BaseBL
{
    public AgentShortcutWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The shortcuts the filter selects; with DeviceI3Ds, those an enabled conditional assignment gives to one of the
    /// devices.
    /// </summary>
    public async Task<List<AgentShortcutDTO>> GetAgentShortcuts(AgentShortcutFilter filter)
    {
        filter ??= new AgentShortcutFilter();
        var query = Session.GetGenericDAO<AgentShortcut>().Query();
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter.DeviceI3Ds != null)
        {
            var assignmentBl = new MonConditionalAssignmentBL(Session);
            var shortcutI3Ds = new List<int>();
            foreach (var assignment in await assignmentBl.GetMonConditionalAssignments(new MonConditionalAssignmentFilter { ParentObjectType = MonConditionalAssignmentParentType.Shortcut }))
            {
                if ((await assignmentBl.GetDevicesFromFilterGroups(assignment)).Intersect(filter.DeviceI3Ds).Any())
                    shortcutI3Ds.Add(assignment.ParentObjectI3D);
            }
            query = query.Where(s => shortcutI3Ds.Contains(s.I3D));
        }
        return ObjectMapper.Map<List<AgentShortcut>, List<AgentShortcutDTO>>(await query.ToListAsync());
    }

    /// <summary>
    /// Saves each shortcut and replaces its conditional assignments with the given ones; the agents are told that the
    /// shortcuts changed.
    /// </summary>
    public async Task<List<AgentShortcutDTO>> SaveOrUpdateAgentShortcuts(List<SaveAgentShortcutRequest> requests, LoggedInUser loggedInUser)
    {
        var assignmentBl = new MonConditionalAssignmentBL(Session);
        var saved = new List<AgentShortcutDTO>();
        foreach (var request in (requests ?? new List<SaveAgentShortcutRequest>()).Where(r => r.AgentShortcut != null))
        {
            var shortcut = await Session.GetGenericDAO<AgentShortcut>().SaveOrUpdate(ObjectMapper.Map<AgentShortcutDTO, AgentShortcut>(request.AgentShortcut));
            await assignmentBl.ReplaceParentAssignments(MonConditionalAssignmentParentType.Shortcut, shortcut.I3D, request.ConditionalAssignments);
            saved.Add(ObjectMapper.Map<AgentShortcut, AgentShortcutDTO>(shortcut));
        }
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.ShortcutChanged);
        return saved;
    }

    /// <summary>
    /// Deletes the shortcut with its conditional assignments; an unknown shortcut answers an error.
    /// </summary>
    public async Task<Result> DeleteAgentShortcut(AgentShortcutDTO agentShortcut)
    {
        var shortcut = agentShortcut == null ? null : await Session.GetGenericDAO<AgentShortcut>().GetById(agentShortcut.I3D);
        if (shortcut == null)
            return Result.AsError("Shortcut not found");

        await Session.GetGenericDAO<MonConditionalAssignment>().Delete(a => a.ParentObjectType == MonConditionalAssignmentParentType.Shortcut && a.ParentObjectI3D == shortcut.I3D);
        await Session.GetGenericDAO<AgentShortcut>().Delete(shortcut);
        await new PermanentLoginTokenBL(Session).UpdateRequestTypeOfAllAgents(TokenRequestType.ShortcutChanged);
        return Result.AsSuccess();
    }
}
