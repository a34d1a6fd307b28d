using TaldaLia.Bradefen.WebServices.Entities.Notifications;

namespace Bradefen.Data.Entities.Notifications;

/// <summary>
/// Entität für zentrale Protokolleinträge
/// </summary>
public class BradefenNotification : BaseEntity
{
    /// <summary>
    /// Das Erstellungsdatum
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }
    #region Referenced Object

    /// <summary>
    /// Das Kürzel des Objektes, auf das sich der Eintrag bezieht
    /// </summary>
    public virtual string ShortSign { get; set; }

    /// <summary>
    /// Die ID des Objektes, auf das sich der Eintrag bezieht
    /// </summary>
    public virtual int? ObjectI3D { get; set; }

    /// <summary>
    /// Die Art des Objektes, auf das sich der Eintrag bezieht
    /// </summary>
    public virtual int ObjectKind { get; set; }

    #endregion

    #region Log

    /// <summary>
    /// Der Inhalt des Eintrags
    /// </summary>
    public virtual string Text { get; set; }

    /// <summary>
    /// Die Art des Eintrags
    /// </summary>
    public virtual LogKind LogKind { get; set; }

    #endregion
}
