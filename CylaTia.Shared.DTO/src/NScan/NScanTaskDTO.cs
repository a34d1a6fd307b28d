/*
 * Stored scan task linking a config, a target and a schedule by long ID. ScheduleId is not
 * nullable here.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanTaskDTO : NScanEntityDTO
{
    [DataMember]
    public long ConfigId { get; set; }
    
    [DataMember]
    public long TargetId { get; set; }
    
    [DataMember]
    public long ScheduleId { get; set; }
}
