/*
 * Event kinds for a ticket project log, explicitly numbered 0 to 8, with separate kinds for
 * start-only and end-only date changes.
 */
namespace Bradefen.Interfaces.ProjectTicket;

public enum TicketProjectLogEventType
{
    DateHasChanged = 0,
    DescriptionHasChanged = 1,
    MembersHaveChanged = 2,
    TaskCreated = 3,
    TaskMembersInformed = 4,
    PlannedDurationHasChanged = 5,
    ProgressHasChanged = 6,
    OnlyStartDateHasChanged = 7,
    OnlyEndDateHasChanged = 8
}
