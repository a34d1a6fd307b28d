namespace CylaTia.Shared.DTO.Scheduling;

/// <summary>
/// A recipient of a scheduled security report.
/// </summary>
public class ReportRecipient
{
}
