namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für Standorte der Produktionsmaschinen
/// </summary>
[Serializable]
public class ProductionMachineLocation : BaseEntity
{
    /// <summary>
    /// Der Name des Standorts
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// Ob der Standort aktiv/aktuell ist
    /// </summary>
    public virtual bool IsActive { get; set; }

    /// <summary>
    /// Der übergeordnete Standort
    /// </summary>
    public virtual int? ParentProductionMachineLocationI3D { get; set; }

    /// <summary>
    /// Der Volle Name des Standorts (von Name+Parentstandort+ggf. Parentparentstandort.....)
    /// </summary>
    public virtual string Fullname { get; set; }
}
