using Bradefen.Data.Entities.RMMMonitoring;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// An agent update group (table RMMAgentUpdateGroups; update script 50852 adds Channel, the other columns carry the names of the properties).
/// </summary>
public class RMMAgentUpdateGroupMaps : BaseMaps<RMMAgentUpdateGroup>
{
    public RMMAgentUpdateGroupMaps()
    {
        Table("RMMAgentUpdateGroups");
        Map(x => x.Name);
        Map(x => x.Weight);
        Map(x => x.PreviousTargetVersion);
        Map(x => x.TargetVersion);
        Map(x => x.DeployStartTime);
        Map(x => x.Channel);
        Map(x => x.IsDefault);
    }
}
