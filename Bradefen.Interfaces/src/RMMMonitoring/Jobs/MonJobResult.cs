/*
 * Job outcome; Warning is 2, after Error, so the numbers do not rank severity.
 */
namespace Bradefen.Interfaces.RMMMonitoring.Jobs;

public enum MonJobResult
{
    Success = 0,
    Error = 1,
    Warning = 2
}
