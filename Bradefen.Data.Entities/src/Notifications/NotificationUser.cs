namespace Bradefen.Data.Entities.Notifications;

/// <summary>
/// Entität für den Notifikationsbenutzer
/// </summary>
public class NotificationUser : BaseEntity
{
    /// <summary>
    /// Der Titel des Nutzers
    /// </summary>
    public string Title { get; set; }
    /// <summary>
    /// Der Vorname des Nutzers
    /// </summary>
    public string Firstname { get; set; }
    /// <summary>
    /// Der Nachname des Nutzers
    /// </summary>
    public string Lastname { get; set; }
    /// <summary>
    /// Die Telefonnummer des Nutzers
    /// </summary>
    public string Phone { get; set; }
    /// <summary>
    /// Die E-Mail-Adresse des Nutzers
    /// </summary>
    public string Email { get; set; }
}
