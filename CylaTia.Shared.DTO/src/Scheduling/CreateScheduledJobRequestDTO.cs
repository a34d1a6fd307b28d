/*
 * Request for creating a scheduled job: the job type, a cron expression, a config typed only as
 * object, the enabled flag and the target customer IDs.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Scheduling;

namespace CylaTia.Shared.DTO.Scheduling;

[DataContract]
public class CreateScheduledJobRequestDTO
{
    [DataMember]
    public JobType Type { get; set; }

    [DataMember]
    public string CronExpression { get; set; } = string.Empty;

    [DataMember]
    public object Config { get; set; } = new(); // typabhängige Struktur

    [DataMember]
    public bool IsEnabled { get; set; } = true;

    [DataMember]
    public long[] CustomerIds { get; set; } = [];
}
