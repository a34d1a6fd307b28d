namespace CylaTia.Shared.Enums.PSScript;

/// <summary>
/// Severity of a PowerShell script finding.
/// </summary>
public enum PSScriptSeverity
{
}

/// <summary>
/// Status of a script run.
/// </summary>
public enum ScriptStatus
{
}

/// <summary>
/// Kind of a PowerShell script.
/// </summary>
public enum TypeOfScript
{
}
