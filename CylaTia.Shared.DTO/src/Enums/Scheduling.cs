namespace CylaTia.Shared.Enums.Scheduling;

/// <summary>
/// Kind of a scheduled job.
/// </summary>
public enum JobType
{
}

/// <summary>
/// Outcome of a scheduled job run.
/// </summary>
public enum JobStatus
{
}
