namespace Bradefen.Data.Entities.Production;

/// <summary>
/// Entität für Produktionsmaschinen
/// </summary>
[Serializable]
public class ProductionMachine : BaseEntity
{
    /// <summary>
    /// Der Name
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// Ob aktiv
    /// </summary>
    public virtual bool IsActive { get; set; }

    /// <summary>
    /// Die Art der Maschine
    /// </summary>
    public virtual ProductionMachineKind ProductionMachineKind { get; set; }

    /// <summary>
    /// Der Standort der Maschine
    /// </summary>
    public virtual ProductionMachineLocation ProductionMachineLocation { get; set; }

    /// <summary>
    /// Die Art des Durchlaufs
    /// </summary>
    public virtual int RunKind { get; set; }

    /// <summary>
    /// Die Anzahl pro Durchlauf
    /// </summary>
    public virtual int AmountPerRun { get; set; }

    /// <summary>
    /// Die Anzahl der Durchläufe pro Tag
    /// </summary>
    public virtual int RunsPerDay { get; set; }
}
