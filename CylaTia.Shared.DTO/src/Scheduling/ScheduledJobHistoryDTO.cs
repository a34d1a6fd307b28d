/*
 * One execution record of a scheduled job, linked by ScheduledJobId, with its time, status and an
 * optional message.
 */
using CylaTia.Shared.Enums.Scheduling;

namespace CylaTia.Shared.DTO.Scheduling;

public class ScheduledJobHistoryDTO : BaseDTO
{
    public long ScheduledJobId { get; set; }

    public DateTime ExecutionTime { get; set; }

    public JobStatus Status { get; set; }

    public string? Message { get; set; }
}
