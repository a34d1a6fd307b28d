/*
 * Self-healing outcome: only success or error, with no warning state.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonSelfHealingResult
{
    Success = 0,
    Error = 1
}
