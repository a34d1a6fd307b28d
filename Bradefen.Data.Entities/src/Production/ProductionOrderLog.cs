using Bradefen.Interfaces.Production;

namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für den Produktionsauftragsprotokolleintrag
/// </summary>
public class ProductionOrderLog : BaseEntity
{
    /// <summary>
    /// Die ID des Produktionsauftrags
    /// </summary>
    public virtual int ProductionOrderI3D { get; set; }

    /// <summary>
    /// Die ID des Produktionsauftragsitems
    /// </summary>
    public virtual int? ProductionOrderItemI3D { get; set; }

    /// <summary>
    /// Die Art des Eintrags
    /// </summary>
    public virtual ProductionOrderLogKind Kind { get; set; }

    /// <summary>
    /// Die Nachricht
    /// </summary>
    public virtual string Message { get; set; }

    /// <summary>
    /// Der Benutzer, der den Eintrag erstellt hat
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// Die Version mit der der Eintrag erstellt wurde
    /// </summary>
    public virtual string CreatedVersion { get; set; }

    /// <summary>
    /// Das Erstellungsdatum
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }
}
