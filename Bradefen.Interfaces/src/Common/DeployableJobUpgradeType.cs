/*
 * Upgrade progress states, where both finished and all-finished have an error variant.
 */
namespace Bradefen.Interfaces.Common;

public enum DeployableJobUpgradeType
{
    NotStarted,
    UpgradeFinished,
    UpgradeFinishedWithError,
    UpgradeAllFinished,
    UpgradeAllFinishedWithError
}
