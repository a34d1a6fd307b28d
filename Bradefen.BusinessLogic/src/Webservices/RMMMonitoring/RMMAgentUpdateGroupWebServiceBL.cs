using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring;

/// <summary>
/// Update groups of the RMM agents: each names the agent version its agents update to (from its
/// DeployStartTime on; before that they stay on the previous version) on its channel. Agents are
/// put into a group by the group's conditional assignments (by customer and site); agents no
/// assignment takes are in the default group.
/// </summary>
public class RMMAgentUpdateGroupWebServiceBL : BaseBL
{
    private const string StableChannel = "Stable";

    public RMMAgentUpdateGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<RMMAgentUpdateGroupDTO>> GetRMMAgentUpdateGroups(LoggedInUser loggedInUser)
    {
        var groups = await Session.GetGenericDAO<RMMAgentUpdateGroup>().GetEntityList();
        return groups.OrderBy(g => g.Weight).Select(ObjectMapper.Map<RMMAgentUpdateGroup, RMMAgentUpdateGroupDTO>).ToList();
    }

    /// <summary>
    /// The agent versions the update groups know (target and previous versions), the latest first.
    /// </summary>
    public async Task<List<string>> GetAvailableAgentUpdateVersions()
    {
        var groups = await Session.GetGenericDAO<RMMAgentUpdateGroup>().GetEntityList();
        return SortDescending(groups.SelectMany(g => new[] { g.TargetVersion, g.PreviousTargetVersion }));
    }

    /// <summary>
    /// The agent versions the update groups know, by channel (Stable, Beta, Nightly; a group
    /// without a channel is Stable), the latest first.
    /// </summary>
    public async Task<AgentUpdateManifestDTO> GetAvailableAgentVersions()
    {
        var groups = await Session.GetGenericDAO<RMMAgentUpdateGroup>().GetEntityList();
        List<VersionEntryDTO> Channel(string channel) => SortDescending(groups
                .Where(g => string.Equals(string.IsNullOrWhiteSpace(g.Channel) ? StableChannel : g.Channel, channel, StringComparison.OrdinalIgnoreCase))
                .Select(g => g.TargetVersion))
            .Select(v => new VersionEntryDTO { Version = v }).ToList();
        return new AgentUpdateManifestDTO { Stable = Channel(StableChannel), Beta = Channel("Beta"), Nightly = Channel("Nightly") };
    }

    /// <summary>
    /// The version the agent of the monitoring token is to run: that of its group (the enabled
    /// assignment for its customer site before one for its customer before a global one, the
    /// heavier group first), else that of the default group; empty when there is neither.
    /// </summary>
    public async Task<string> GetCurrentRMMAgentUpdateVersion(int monitoringTokenI3D)
    {
        var token = await Session.GetGenericDAO<PermanentLoginToken>().GetById(monitoringTokenI3D);
        var groups = (await Session.GetGenericDAO<RMMAgentUpdateGroup>().GetEntityList()).ToDictionary(g => g.I3D);

        RMMAgentUpdateGroup group = null;
        if (token != null)
        {
            var assignments = await Session.GetGenericDAO<MonConditionalAssignment>().GetEntityList(a =>
                a.ParentObjectType == MonConditionalAssignmentParentType.AgentUpdateGroup && !a.IsDisabled);
            group = assignments
                .Where(a => a.CustomerI3D == null || (a.CustomerI3D == token.CustomerI3D && (a.CustomerSiteI3D == null || a.CustomerSiteI3D == token.CustomerSiteI3D)))
                .Where(a => groups.ContainsKey(a.ParentObjectI3D))
                .OrderByDescending(a => a.CustomerSiteI3D != null)
                .ThenByDescending(a => a.CustomerI3D != null)
                .ThenByDescending(a => groups[a.ParentObjectI3D].Weight)
                .Select(a => groups[a.ParentObjectI3D])
                .FirstOrDefault();
        }
        group ??= groups.Values.FirstOrDefault(g => g.IsDefault);
        if (group == null)
            return string.Empty;
        return group.DeployStartTime > DateTime.Now ? group.PreviousTargetVersion : group.TargetVersion;
    }

    /// <summary>
    /// Saves the groups and, for each, replaces its conditional assignments with the given ones.
    /// A group whose target version changes keeps the old one as its previous version. Only one
    /// group is the default: a group saved as default takes it from the others.
    /// </summary>
    public async Task<List<RMMAgentUpdateGroupDTO>> SaveOrUpdateRMMAgentUpdateGroups(List<SaveRMMAgentUpdateGroupRequest> requests, LoggedInUser loggedInUser)
    {
        var groupDao = Session.GetGenericDAO<RMMAgentUpdateGroup>();
        var assignmentDao = Session.GetGenericDAO<MonConditionalAssignment>();
        var saved = new List<RMMAgentUpdateGroupDTO>();
        foreach (var request in requests ?? new List<SaveRMMAgentUpdateGroupRequest>())
        {
            var dto = request.AgentUpdateGroup;
            if (dto == null)
                continue;

            var group = (dto.I3D > 0 ? await groupDao.GetById(dto.I3D) : null) ?? new RMMAgentUpdateGroup { Channel = StableChannel };
            if (group.TargetVersion != dto.TargetVersion)
                group.PreviousTargetVersion = group.TargetVersion;
            group.Name = dto.Name;
            group.Weight = dto.Weight;
            group.TargetVersion = dto.TargetVersion;
            group.DeployStartTime = dto.DeployStartTime;
            group.IsDefault = dto.IsDefault;
            group = await groupDao.SaveOrUpdate(group);

            if (group.IsDefault)
            {
                var groupI3D = group.I3D;
                foreach (var other in await groupDao.GetEntityList(g => g.IsDefault && g.I3D != groupI3D))
                {
                    other.IsDefault = false;
                    await groupDao.SaveOrUpdate(other);
                }
            }

            await SaveAssignments(assignmentDao, group.I3D, request.ConditionalAssignments ?? new List<MonConditionalAssignmentDTO>());
            saved.Add(ObjectMapper.Map<RMMAgentUpdateGroup, RMMAgentUpdateGroupDTO>(group));
        }
        return saved;
    }

    /// <summary>
    /// Deletes the group with its conditional assignments.
    /// </summary>
    public async Task DeleteRMMAgentUpdateGroup(int groupI3D, LoggedInUser loggedInUser)
    {
        var assignmentDao = Session.GetGenericDAO<MonConditionalAssignment>();
        await assignmentDao.Delete(await GetAssignments(assignmentDao, groupI3D));
        var group = await Session.GetGenericDAO<RMMAgentUpdateGroup>().GetById(groupI3D);
        if (group != null)
            await Session.GetGenericDAO<RMMAgentUpdateGroup>().Delete(group);
    }

    private static async Task SaveAssignments(GenericDAO<MonConditionalAssignment> dao, int groupI3D, List<MonConditionalAssignmentDTO> dtos)
    {
        var existing = await GetAssignments(dao, groupI3D);
        var keptI3Ds = dtos.Where(d => d.I3D > 0).Select(d => d.I3D).ToHashSet();
        await dao.Delete(existing.Where(a => !keptI3Ds.Contains(a.I3D)).ToList());

        foreach (var dto in dtos)
        {
            var assignment = existing.FirstOrDefault(a => a.I3D == dto.I3D && dto.I3D > 0);
            if (assignment == null)
            {
                assignment = ObjectMapper.Map<MonConditionalAssignmentDTO, MonConditionalAssignment>(dto);
                assignment.I3D = 0;
                assignment.CreatedDate = DateTime.Now;
            }
            else
            {
                var createdDate = assignment.CreatedDate;
                ObjectMapper.Map(dto, assignment);
                assignment.CreatedDate = createdDate;
            }
            assignment.ParentObjectI3D = groupI3D;
            assignment.ParentObjectType = MonConditionalAssignmentParentType.AgentUpdateGroup;
            await dao.SaveOrUpdate(assignment);
        }
    }

    private static async Task<IList<MonConditionalAssignment>> GetAssignments(GenericDAO<MonConditionalAssignment> dao, int groupI3D)
    {
        return await dao.GetEntityList(a => a.ParentObjectType == MonConditionalAssignmentParentType.AgentUpdateGroup && a.ParentObjectI3D == groupI3D);
    }

    private static List<string> SortDescending(IEnumerable<string> versions)
    {
        return versions.Where(v => !string.IsNullOrWhiteSpace(v)).Distinct()
            .OrderByDescending(v => Version.TryParse(v, out var parsed) ? parsed : new Version())
            .ThenByDescending(v => v, StringComparer.Ordinal)
            .ToList();
    }
}
