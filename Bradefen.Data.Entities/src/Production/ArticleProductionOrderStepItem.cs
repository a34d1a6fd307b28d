namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für die Schritte eines Produktionsauftrags
/// </summary>
public class ArticleProductionOrderStepItem : BaseEntity
{
    /// <summary>
    /// Die ID des Produktionsauftrags
    /// </summary>
    public virtual int ArticleProductionOrderI3D { get; set; }

    /// <summary>
    /// Ob der Schritt aktiv ist
    /// </summary>
    public virtual bool IsActive { get; set; }

    /// <summary>
    /// Status des Schritts aus ArticleProductionOrderItemState
    /// </summary>
    public virtual int State { get; set; }

    /// <summary>
    /// Die ID des Teilarbeitschritts
    /// </summary>
    public virtual int ArticleProductionStepI3D { get; set; }

    /// <summary>
    /// Die Sortierung
    /// </summary>
    public virtual decimal SortOrder { get; set; }

    /// <summary>
    /// Die zugeordnete Maschine
    /// </summary>
    public virtual int? MachineI3D { get; set; }

    /// <summary>
    /// Die Anzahl, die benötigt wird
    /// </summary>
    public virtual int RequiredAmount { get; set; }

    /// <summary>
    /// Die Anzahl, die hergestellt wurde
    /// </summary>
    public virtual int ProducedAmount { get; set; }

    /// <summary>
    /// Der Kommentar
    /// </summary>
    public virtual string Comment { get; set; }
}
