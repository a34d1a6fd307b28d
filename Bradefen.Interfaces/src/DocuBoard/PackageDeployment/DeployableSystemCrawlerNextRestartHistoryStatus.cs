/*
 * Marks a next-restart history entry as Info (0) or Error (1).
 */
namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    public enum DeployableSystemCrawlerNextRestartHistoryStatus
    {
        Info = 0,
        Error = 1
    }
}
