/*
 * Request for changing a job's enabled flag, cron expression, config and customers. Unlike the
 * create request it carries no job type, and IsEnabled has no initializer, so it defaults to
 * false.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Scheduling;

[DataContract]
public class UpdateScheduledJobRequestDTO
{
    [DataMember]
    public bool IsEnabled { get; set; }

    [DataMember]
    public string CronExpression { get; set; } = string.Empty;

    [DataMember]
    public object Config { get; set; } = new(); // typabhängige Struktur

    [DataMember]
    public long[] CustomerIds { get; set; } = [];
}
