using Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.DeploymentRules;

/// <summary>
/// A deployment rule: table DeploymentRules (statements CreateDeploymentRulesTable, CreateNewDeploymentRulesTable); its
/// columns carry the names of the properties.
/// </summary>
public class DeploymentRuleMaps : BaseMaps<DeploymentRule>
{
    public DeploymentRuleMaps()
    {
        Table("DeploymentRules");
        Map(x => x.CustomerI3D);
        Map(x => x.Name);
        Map(x => x.ForServers);
        Map(x => x.ForWorkstations);
        Map(x => x.RuleType).CustomType<DeploymentRuleType>();
        Map(x => x.EverySoftware);
        Map(x => x.SortOrder);
        Map(x => x.IsTemplate);
    }
}
