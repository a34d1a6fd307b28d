/*
 * Schedule status; an unset value reads as Pending, the 0 member.
 */
namespace Bradefen.Interfaces.ReportEngine;

public enum ScheduleStatusType
{
    Pending = 0,
    Done = 1,
    Failed = 2
}
