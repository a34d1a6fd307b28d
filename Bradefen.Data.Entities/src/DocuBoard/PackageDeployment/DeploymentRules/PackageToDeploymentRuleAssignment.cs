/*
 * Assigns a package to a deployment rule with a rule condition. VersionI3D is nullable, so an
 * assignment can name a package without a specific version.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.DeploymentRules
{
    public class PackageToDeploymentRuleAssignment : BaseEntity
    {
        public int RuleI3D { get; set; }

        public int PackageI3D { get; set; }

        public int? VersionI3D { get; set; }

        public Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules.DeploymentRuleCondition RuleCondition { get; set; }
    }
}
