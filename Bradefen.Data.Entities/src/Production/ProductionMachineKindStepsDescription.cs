namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für den Produktionsmaschinenartenarbeitsschrittbeschreibung
/// </summary>
public class ProductionMachineKindStepsDescription : BaseEntity
{
    /// <summary>
    /// Die Beschreibung
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Die ID der Maschinenart
    /// </summary>
    public int MachineKindI3D { get; set; }

    /// <summary>
    /// Ob der Eintrag aktiv ist
    /// </summary>
    public bool IsActive { get; set; }
}
