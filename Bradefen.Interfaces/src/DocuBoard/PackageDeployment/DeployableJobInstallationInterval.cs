/*
 * Sets the installation interval of a deployable job: Daily (0) or ByDays (1).
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    public enum DeployableJobInstallationInterval
    {
        Daily, ByDays
    }
}
