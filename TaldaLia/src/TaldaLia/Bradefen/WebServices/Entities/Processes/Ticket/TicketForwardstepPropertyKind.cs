namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// Keys of the forward step's properties in its workflow shape, numbered from 0 like the other step maps.
/// </summary>
public enum TicketForwardstepPropertyKind
{
    AutomaticForwarding,
    EmployeeI3Ds,
    DepartmentI3Ds
}
