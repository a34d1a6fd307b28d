/*
 * Marks a deployment rule's OU as an AdOu (0) or a CustomOu (1).
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment.DeploymentRules
{
    public enum DeploymentRuleOuType
    {
        AdOu = 0,
        CustomOu = 1
    }
}
