/*
 * Scheduled job kinds: email, report or other, numbered 0 to 2.
 */
namespace Bradefen.Interfaces.ReportEngine;

public enum RbScheduleJobKind
{
    Email = 0,
    Report = 1,
    Other = 2
}
