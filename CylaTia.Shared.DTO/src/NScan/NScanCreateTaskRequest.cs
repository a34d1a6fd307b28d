/*
 * Create request for a scan task that links a target, a scanner and a scan config by int ID, with
 * an optional schedule.
 */
using System.Runtime.Serialization;
using OpenVas.Net.Data.Enums;

namespace CylaTia.Shared.DTO.NScan;

public class NScanCreateTaskRequest : NScanCreateBaseDTO
{
    [DataMember]
    public ScanUsageType UsageType { get; set; }
    [DataMember]
    public int TargetID { get; set; }
    /// <summary>
    /// Null when no schedule is given. The initializer only restates the default.
    /// </summary>
    [DataMember]
    public int? ScheduleID { get; set; } = null;
    [DataMember]
    public int ScannerID { get; set; }
    [DataMember]
    public int ScanConfigID { get; set; }
}
