/*
 * Marks a deployment rule as a Denial (0) or an Order (1).
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules
{
    public enum DeploymentRuleType
    {
        Denial = 0,
        Order = 1
    }
}
