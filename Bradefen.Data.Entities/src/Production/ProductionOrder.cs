namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für Produktionsaufträge
/// </summary>
[Serializable]
public class ProductionOrder : BaseEntity
{
    /// <summary>
    /// Die ID des Auftrags
    /// </summary>
    public virtual int OrderI3D { get; set; }

    /// <summary>
    /// Die Auftragsnummer
    /// </summary>
    public virtual int OrderNumber { get; set; }

    /// <summary>
    /// Die ID des Auftragspositions
    /// </summary>
    public virtual int OrderItemI3D { get; set; }

    /// <summary>
    /// Ob der Eintrag aktiv ist
    /// </summary>
    public virtual bool IsActive { get; set; }

    /// <summary>
    /// Das geplante Fertigstellungsdatum
    /// </summary>
    public virtual DateTime? PlannedFinishDate { get; set; }

    /// <summary>
    /// Ein Kommentar
    /// </summary>
    public virtual string Comment { get; set; }

    /// <summary>
    /// Herstellungsschritte der Produktion
    /// </summary>
    public virtual IList<ProductionOrderItem> ProductionOrderItems { get; set; }

    /// <summary>
    /// Die ID des Benutzers, der den Eintrag erstellt hat
    /// </summary>
    public virtual int? CreatedByI3D { get; set; }

    /// <summary>
    /// Das Datum, an dem der Eintrag erstellt wurde
    /// </summary>
    public virtual DateTime? CreatedDate { get; set; }

    /// <summary>
    /// Die Version, mit der der Eintrag erstellt wurde
    /// </summary>
    public virtual string CreatedThroughApplicationVersion { get; set; }

    /// <summary>
    /// Die ID des Benutzers, der den Eintrag zuletzt geändert hat
    /// </summary>
    public virtual int? ChangedByI3D { get; set; }

    /// <summary>
    /// Das Datum, an dem der Eintrag zuletzt geändert wurde
    /// </summary>
    public virtual DateTime? ChangedAt { get; set; }

    /// <summary>
    /// Die Version, mit der der Eintrag zuletzt geändert wurde
    /// </summary>
    public virtual string ChangedThroughApplicationVersion { get; set; }
}
