namespace CylaTia.Shared.Enums.Incident;

/// <summary>
/// Severity of an incident.
/// </summary>
public enum IncidentSeverity
{
}

/// <summary>
/// Status of an incident.
/// </summary>
public enum IncidentStatus
{
}
