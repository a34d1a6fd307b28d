/*
 * Gives the action a next-restart job performs, with explicit values 0 to 3.
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    public enum DeployableSystemCrawlerNextRestartJobExecutionState
    {
        InstallPackage = 0,
        CancelJob = 1,
        PackageWasValidatedAndNeedToBeDeleted = 2,
        ValidateInstallation = 3
    }
}
