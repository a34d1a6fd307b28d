namespace Bradefen.Data.Entities.Notifications;

/// <summary>
/// Entität für die Zuweisung der Notifikationsbenutzers an ein Objekt
/// </summary>
public class NotificationUsersToObject : PersistedEntity
{
    /// <summary>
    /// Die Art des Objektes
    /// </summary>
    public int ObjectKind { get; set; }
    /// <summary>
    /// Die ID des Objektes
    /// </summary>
    public int ObjectI3D { get; set; }
    /// <summary>
    /// Die ID des Notifikationsbenutzers
    /// </summary>
    public int NotificationUserI3D { get; set; }
}
