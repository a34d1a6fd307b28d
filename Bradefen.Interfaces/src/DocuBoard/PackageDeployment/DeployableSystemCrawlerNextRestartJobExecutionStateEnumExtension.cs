namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    /// <summary>
    ///     Gets the progress percentage of an execution state
    /// </summary>
    public static class DeployableSystemCrawlerNextRestartJobExecutionStateEnumExtension
    {
        /// <summary>
        ///     Gets the progress percentage of an execution state
        /// </summary>
        /// <returns>
        ///     the Executionstate's progress percentage value
        /// </returns>
        public static int GetExecutionStateProgressPercentage (this DeployableSystemCrawlerNextRestartJobExecutionState numberGroup)
        {
            // Fixed mapping with no ordering between states: CancelJob 100,
            // PackageWasValidatedAndNeedToBeDeleted 95, ValidateInstallation 70, InstallPackage 0.
            switch (numberGroup)
            {
                case DeployableSystemCrawlerNextRestartJobExecutionState.CancelJob:
                    return 100;
                case DeployableSystemCrawlerNextRestartJobExecutionState.ValidateInstallation:
                    return 70;
                case DeployableSystemCrawlerNextRestartJobExecutionState.InstallPackage:
                    return 0;
                case DeployableSystemCrawlerNextRestartJobExecutionState.PackageWasValidatedAndNeedToBeDeleted:
                    return 95;
            }

            // Any other state, including a value outside the enum, also yields 0, exactly like
            // InstallPackage.
            return 0;
        }
    }
}
