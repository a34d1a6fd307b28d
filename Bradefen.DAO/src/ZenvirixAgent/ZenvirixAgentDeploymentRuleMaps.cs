using Bradefen.Data.Entities.ZenvirixAgent;
using Bradefen.Interfaces.ZenvirixAgent;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

/// <summary>
/// A rule by which the agent is deployed at a customer (site). Names chosen here (no script creates the table): table
/// ZenvirixAgentDeploymentRules after the class and its logs' table (script 50445), columns after the properties; its
/// devices (table ZenvirixAgentDeploymentRuleDevices) keyed by ZenvirixAgentDeploymentRuleI3D, as the logs name their
/// rule, and its proxy by ProxySettingI3D, both saved and deleted with the rule.
/// </summary>
public class ZenvirixAgentDeploymentRuleMaps : BaseMaps<ZenvirixAgentDeploymentRule>
{
    public ZenvirixAgentDeploymentRuleMaps()
    {
        Table("ZenvirixAgentDeploymentRules");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.Name);
        Map(x => x.IsDeactivated);
        Map(x => x.Kind).CustomType<ZenvirixAgentDeploymentRuleKind>();
        Map(x => x.IPRangeStart);
        Map(x => x.IPRangeEnd);
        Map(x => x.ActiveDirectoryParentOU).Length(1024);
        HasMany(x => x.Devices).KeyColumn("ZenvirixAgentDeploymentRuleI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
        References(x => x.ProxySetting).Column("ProxySettingI3D").Nullable().Cascade.All();
    }
}
