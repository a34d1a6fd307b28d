/*
 * Carries a PowerShell check: the script, the exit codes that mean success, warning or error, its
 * input and return parameters, and options for the script reference, compatibility and timeout.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;

internal class PowershellCheckInputJson
{
    public string Script { get; set; }
    /// <summary>
    /// Warning and error codes also start at 0 unless set, so all three match until assigned.
    /// </summary>
    public int ExitCodeSuccess { get; set; } = 0;
    public int ExitCodeWarning { get; set; }
    public int ExitCodeError { get; set; }
    public List<PowershellCheckInputParameterJson> Parameters { get; set; }
    public List<PowershellCheckReturnParameterJson> ReturnParameters { get; set; }
    public int? MonScriptI3D { get; set; } = null;
    public bool CompatibilityMode { get; set; } = false;

    /// <summary>
    /// Kept as text, and null when no timeout is given.
    /// </summary>
    public string ExecutionTimeout { get; set; } = null;
}
