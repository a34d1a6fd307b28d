namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// How a scan schedule recurs.
/// </summary>
public enum NScanScheduleRecurrenceType
{
}

/// <summary>
/// Unit of a schedule's repeat interval.
/// </summary>
public enum ScheduleUnitType
{
}

/// <summary>
/// Week days on which a schedule runs.
/// </summary>
[Flags]
public enum WeekDayFlags
{
}
