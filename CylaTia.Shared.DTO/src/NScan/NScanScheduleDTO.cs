/*
 * Stored scan schedule kept as iCalendar text and a time-zone name, together with a nullable list
 * of its tasks.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanScheduleDTO : NScanEntityDTO
{
    // VCALENDAR
    [DataMember]
    public string? ICalendar { get; set; }
    
    // "Europe/Berlin", etc.
    [DataMember]
    public string? TimeZone { get; set; }

    [DataMember]
    public List<NScanTaskDTO>? Tasks { get; set; }
}
