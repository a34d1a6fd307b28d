/*
 * Dependency links between tickets, naming which end constrains which end.
 */
namespace Bradefen.Interfaces.ProjectTicket;

public enum TicketProjectDependencyType
{
    FinishToStart = 0,
    StartToStart = 1,
    FinishToFinish = 2,
    StartToFinish = 3
}
