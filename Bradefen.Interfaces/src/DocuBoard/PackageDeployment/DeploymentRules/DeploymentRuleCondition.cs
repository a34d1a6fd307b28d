/*
 * Sets which versions a deployment rule matches, with explicit values 0 to 4.
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules
{
    public enum DeploymentRuleCondition
    {
        Latest = 0,
        Specific = 1,
        Until = 2,
        From = 3,
        All = 4,
    }
}
