/*
 * Plain, non-entity holder for a script run's message, exit code, output and return-value text.
 */
namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonPowershellScriptOutput
{
    public string Message { get; set; }
    public int ExitCode { get; set; }
    public string Output { get; set; }
    public string ReturnValues { get; set; }
}
