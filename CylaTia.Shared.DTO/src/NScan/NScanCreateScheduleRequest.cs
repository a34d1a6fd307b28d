/*
 * Create request for a scan schedule: a first run, an optional end, and a recurrence type whose
 * settings are held in NScanScheduleRecurrenceConfig.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanCreateScheduleRequest : NScanCreateBaseDTO
{
    [DataMember]
    public string? TimeZone { get; set; }

    [DataMember]
    public DateTime FirstRun { get; set; }
    
    [DataMember]
    public DateTime? RunUntil { get; set; }

    /// <summary>
    /// Computed and not a data member. It is true exactly when RunUntil is null, meaning the
    /// schedule has no end date.
    /// </summary>
    public bool OpenEnd => RunUntil == null;
    
    [DataMember]
    public NScanScheduleRecurrenceType RecurrenceType { get; set; }
    
    [DataMember]
    public NScanScheduleRecurrenceConfig RecurrenceConfig { get; set; } = null!;
}

/// <summary>
/// Recurrence settings carried inside the request. This class has no data-contract attributes of
/// its own.
/// </summary>
public class NScanScheduleRecurrenceConfig
{
    public int RepeatEvery { get; set; }
    public ScheduleUnitType UnitType { get; set; }
    public WeekDayFlags WeekDays { get; set; }
}
