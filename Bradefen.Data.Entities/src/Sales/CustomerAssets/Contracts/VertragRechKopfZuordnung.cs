/*
 * Links a VertragI3D to a RechKopfI3D, both nullable, together with their numbers, status,
 * contingent settings, calculation and booking periods, and amounts.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

[Serializable]
public class VertragRechKopfZuordnung : PersistedEntity
{
    public virtual int I3D { get; set; }
    public virtual int? VertragI3D { get; set; }
    public virtual int? RechKopfI3D { get; set; }
    public virtual int? VertragNr { get; set; }
    public virtual int? RechnungNr { get; set; }
    public virtual int? Status { get; set; }
    public virtual int? KontingentUeberbuchung { get; set; }
    public virtual int? KontingentRestMitnehmen { get; set; }
    /// <summary>
    /// Zwischenrechnung is non-nullable, unlike most of its neighbours, so it reads as 0 when
    /// unset.
    /// </summary>
    public virtual int Zwischenrechnung { get; set; }
    public virtual int? AnlageArt { get; set; }
    public virtual int? NachBerechnung { get; set; }
    public virtual int? SammelRechnung { get; set; }
    public virtual DateTime? BerechnungszeitraumVon { get; set; }
    public virtual DateTime? BerechnungszeitraumBis { get; set; }
    public virtual DateTime? GebuchtVon { get; set; }
    public virtual DateTime? GebuchtBis { get; set; }
    public virtual double? KontingentWert { get; set; }
    public virtual double? ZwischenBetrag { get; set; }
    /// <summary>
    /// KontingentArt is a non-nullable enum, so an unset value is the enum's zero value.
    /// </summary>
    public virtual ContingentKinds KontingentArt { get; set; }
}
