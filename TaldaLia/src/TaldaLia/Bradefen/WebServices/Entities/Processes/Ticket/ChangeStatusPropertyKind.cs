namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Ticket;

/// <summary>
/// Keys of the change-status step's properties in its workflow shape, numbered from 0 like the other step maps.
/// </summary>
public enum ChangeStatusPropertyKind
{
    NewStatusI3D
}
