/*
 * Check outcome codes, with Warning at 2 after Error at 1.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonCheckResult
{
    Success = 0,
    Error = 1,
    Warning = 2
}
