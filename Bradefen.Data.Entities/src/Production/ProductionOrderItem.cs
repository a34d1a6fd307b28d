using Bradefen.Data.Entities.Merchandise.Articles;
using Bradefen.Interfaces.Production;

namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für einen Schritt eines Produktionsauftrags
/// </summary>
public class ProductionOrderItem : BaseEntity
{
    /// <summary>
    /// Die ID des Produktionsauftrags
    /// </summary>
    public virtual int ProductionOrderI3D { get; set; }

    /// <summary>
    /// Ob der Eintrag aktiv ist
    /// </summary>
    public virtual bool IsActive { get; set; }
    /// <summary>
    /// The article worked on in this step. Unlike the machine kind, machine and employee, which are
    /// held only as numeric IDs, this is an object reference to ArticleCompact. Code that needs
    /// just the article's ID has to go through this reference, because the item has no separate
    /// article ID field.
    /// </summary>
    public virtual ArticleCompact Article { get; set; }

    /// <summary>
    /// Die Beschreibung
    /// </summary>
    public virtual string Description { get; set; }

    /// <summary>
    /// Die voraussichtliche Dauer in Minuten
    /// </summary>
    public virtual int? DurationInMinutes { get; set; }

    /// <summary>
    /// Die Sortierung
    /// </summary>
    public virtual decimal SortOrder { get; set; }

    /// <summary>
    /// Die Anzahl, die benötigt wird
    /// </summary>
    public virtual int RequiredAmount { get; set; }

    /// <summary>
    /// Die Anzahl, die hergestellt wurde
    /// </summary>
    public virtual int ProducedAmount { get; set; }

    /// <summary>
    /// die ID der Maschinenart
    /// </summary>
    public virtual int MachineKindI3D { get; set; }

    /// <summary>
    /// Die Maschine
    /// </summary>
    public virtual int? MachineI3D { get; set; }

    /// <summary>
    /// Der Ausführungstag
    /// </summary>
    public virtual DateTime? ExecutionDate { get; set; }
    /// <summary>
    /// Der wievielte Durchlauf am Tag des Schrittes
    /// </summary>
    public virtual int ExecutionDailyRunPhase { get; set; }

    /// <summary>
    /// Der Kommentar
    /// </summary>
    public virtual string Comment { get; set; }

    /// <summary>
    /// Status des Schritts
    /// </summary>
    public virtual ProductionOrderItemState State { get; set; }

    /// <summary>
    /// Die Änderung am Auftrag
    /// </summary>
    public virtual DateTime? LastChange { get; set; }

    /// <summary>
    /// Der Benutzer, der den Eintrag zuletzt geändert hat
    /// </summary>
    public virtual int? LastChangedBy { get; set; }

    /// <summary>
    /// Der zugewiesene Mitarbeiter
    /// </summary>
    public virtual int? WorkingEmployeeI3D { get; set; }

    /// <summary>
    /// Die Länge in MM
    /// </summary>
    public virtual int? LengthInMm { get; set; }

    /// <summary>
    /// Die Höhe in MM
    /// </summary>
    public virtual int? HeightInMm { get; set; }

    /// <summary>
    /// Die Dicke in MM
    /// </summary>
    public virtual int? ThicknessInMm { get; set; }

    /// <summary>
    /// Das Gewicht in KG
    /// </summary>
    public virtual int? WeightInKg { get; set; }

    #region Constructor

    /// <summary>
	/// Neue Instanz der <see cref="ProductionOrderItem"/> Klasse
	/// </summary>
	public ProductionOrderItem() : base()
    {

    }

    #endregion
}
