namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für Produktionsmaschinenarten
/// </summary>
[Serializable]
public class ProductionMachineKind : BaseEntity
{
    /// <summary>
    /// Der Name
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// Ob aktiv
    /// </summary>
    public virtual bool IsActive { get; set; }
}
