using Bradefen.Data.Entities.ZenvirixAgent;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

/// <summary>
/// A log entry of an agent deployment rule: table ZenvirixAgentDeploymentRuleLogs (statement
/// AddTableZenvirixAgentDeploymentRuleLogs; Message nvarchar(4000) by update script 50842); the other columns carry the
/// names of the properties.
/// </summary>
public class ZenvirixAgentDeploymentRuleLogMaps : BaseMaps<ZenvirixAgentDeploymentRuleLog>
{
    public ZenvirixAgentDeploymentRuleLogMaps()
    {
        Table("ZenvirixAgentDeploymentRuleLogs");
        Map(x => x.ZenvirixAgentDeploymentRuleI3D);
        Map(x => x.TimeStamp);
        Map(x => x.DeviceI3D);
        Map(x => x.Message).Length(4000);
    }
}
