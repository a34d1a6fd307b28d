/*
 * Stored scheduled job with its cron expression, type, enabled flag, last and next run times,
 * customers and history entries. The config is held as a JSON string, whereas the requests carry
 * it as an object.
 */
using CylaTia.Shared.Enums.Scheduling;

namespace CylaTia.Shared.DTO.Scheduling;

public class ScheduledJobDTO : BaseDTO
{
    public string CronExpression { get; set; } = string.Empty;

    public JobType Type { get; set; }

    public string ConfigJson { get; set; } = string.Empty;

    public bool Enabled { get; set; }

    public DateTime? LastExecution { get; set; }

    public DateTime? NextExecution { get; set; }

    public long[] CustomerIds { get; set; } = [];

    public ICollection<ScheduledJobHistoryDTO> History { get; set; } = new List<ScheduledJobHistoryDTO>();
}
