/*
 * Holds one header record as a flat set of settable properties, nearly all nullable, plus an Items
 * list of VertragPos rows, and exposes those rows through IReceiptTable as plain BaseEntity
 * values. GetReceiptItems hands out a fresh list, so code working on that list cannot add or drop
 * rows of the header. Removal has to go through RemoveItem, which casts back to VertragPos and
 * edits Items itself. No property validates or derives anything, so keeping related values
 * consistent is left to whoever fills the entity, and Items starts out null until assigned.
 */
using Bradefen.Data.Entities;
using Bradefen.DAO.Repositories.Sales.Receipts;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities;

/// <summary>
/// Implementing IReceiptTable lets code typed against that interface list and remove positions
/// without knowing VertragPos; the two interface methods at the end are the only behaviour, and
/// everything else is plain data.
/// </summary>
public class VertragKopf : BaseEntity, IReceiptTable
{
    /// <summary>
    /// Strings default to null on a new instance, not to empty, so readers of these properties must
    /// handle null.
    /// </summary>
    public string Abrede { get; set; }
    public string Anrede { get; set; }
    public string KuendigungsGrund { get; set; }
    /// <summary>
    /// GUI3D is the only Guid here; being nullable, it stays null until set rather than holding
    /// Guid.Empty.
    /// </summary>
    public Guid? GUI3D { get; set; }
    /// <summary>
    /// Each int? reads as null on a new instance, so an unset value can be told apart from an
    /// explicit 0.
    /// </summary>
    public int? Nummer { get; set; }
    public int? Berechnungsart { get; set; }
    public int? GeaendertVonI3D { get; set; }
    public int? AutoVerlaengerung { get; set; }
    public int? Fremdvertrag { get; set; }
    public int? KostenstellenI3D { get; set; }
    public int? ClickBerechnungsArt { get; set; }
    public int? Versandart { get; set; }
    public int? AbwAnsprechI3D { get; set; }
    public int? SLAPriorityI3D { get; set; }
    public int? SepaMandateI3D { get; set; }
    public int? AbwKontingentIntervallDauer { get; set; }
    public int? AbwKontingentIntervallArt { get; set; }
    public int? KontingentAusgleichsArtikelVerwenden { get; set; }
    public int? KontingentUeberbuchung { get; set; }
    public int? FilialgeberI3D { get; set; }
    public int? RestMitnehmen { get; set; }
    public int? Freikopien { get; set; }
    public int? AbwAbrechnungIntervallDauer { get; set; }
    public int? AbwAbrechnungIntervallArt { get; set; }
    public int? KontingentVertrag { get; set; }
    public int? KontingentArt { get; set; }
    public int? KontingentAusgleichArtikelI3D { get; set; }
    public int? RechKundAnschriftI3D { get; set; }
    public int? RechKundPersonI3D { get; set; }
    public int? InfoAnzeigen { get; set; }
    public int? LizenznehmerKundI3D { get; set; }
    public int? LizenznehmerKundAnschriftI3D { get; set; }
    public int? LizenznehmerKundPersonI3D { get; set; }
    public int? RechKundFremd { get; set; }
    public int? Teillieferung { get; set; }
    public int? LiefKundI3D { get; set; }
    public int? LiefKundAnschriftI3D { get; set; }
    public int? LiefKundPersonI3D { get; set; }
    public int? RechKundI3D { get; set; }
    public int? FreigabeStatus { get; set; }
    public int? FertigungskonfI3D { get; set; }
    public int? Direktlieferung { get; set; }
    public int? LeistungImAusland { get; set; }
    public int? LiefKundFremd { get; set; }
    public int? LSuREvVersand { get; set; }
    public int? BearbeiterI3D { get; set; }
    public int? FilialI3D { get; set; }
    public int? InnendienstID { get; set; }
    public int? TechnikerID { get; set; }
    public int? Techniker2ID { get; set; }
    public int? IgnoreRabatt { get; set; }
    public int? VertragsEndeToDoVorlauf { get; set; }
    public int? VertragsRechToDoI3D { get; set; }
    public int? VertragsRechToDoVorlauf { get; set; }
    public int? DocDirI3D { get; set; }
    public int? Bar { get; set; }
    public int? ToDoI3D { get; set; }
    public int? AussendienstID { get; set; }
    public int? ErstelltDurch { get; set; }
    public int? Verlaengerung { get; set; }
    public int? MwStNichtAusweisbar { get; set; }
    public int? VollerBetragBeiNormierung { get; set; }
    public int? VertragsEndeToDoI3D { get; set; }
    public int? Rahmenvertrag { get; set; }
    public int? ReaktionszeitArt1 { get; set; }
    public int? ReaktionszeitDauer1 { get; set; }
    public int? ReaktionszeitArt2 { get; set; }
    public int? ReaktionszeitDauer2 { get; set; }
    /// <summary>
    /// Version is an int, while ErstelltVersion, GeaendertVersion and BradefenVersion further down
    /// are strings, so the two kinds cannot be compared directly.
    /// </summary>
    public int? Version { get; set; }
    public int? RechKopfI3D { get; set; }
    public int? Wartung1ToDoI3D { get; set; }
    public int? Wartung2ToDoI3D { get; set; }
    public int? RechnungNormieren { get; set; }
    public int? Wartung1Personal { get; set; }
    public int? Wartung2Personal { get; set; }
    public int? LandI3D { get; set; }
    public int? PostfachAktiv { get; set; }
    public int? WartungIntervallArt2 { get; set; }
    public int? WartungIntervallDauer2 { get; set; }
    public int? Sammelrechnung { get; set; }
    public int? SNPflicht { get; set; }
    public int? LaufzeitDauer { get; set; }
    public int? WartungIntervallArt { get; set; }
    public int? WartungIntervallDauer { get; set; }
    public int? Status { get; set; }
    public int? LieferbedingungI3D { get; set; }
    public int? CurrencyI3D { get; set; }
    public int? KuendigungsFristDauer2 { get; set; }
    public int? KuendigungsFristArt2 { get; set; }
    public int? AbrechnungIntervallDauer { get; set; }
    public int? AbrechnungIntervallArt { get; set; }
    public int? AutoAbrechnung { get; set; }
    public int? LaufzeitArt { get; set; }
    public int? PersonID { get; set; }
    public int? LieferantenI3D { get; set; }
    public int? VertragsArtI3D { get; set; }
    public int? ZahlKondI3D { get; set; }
    public int? KuendigungsFristDauer1 { get; set; }
    public int? KuendigungsFristArt1 { get; set; }
    public int? Stammblattbezogen { get; set; }
    public int? Kuendigungsart { get; set; }
    public int? Laufzeit { get; set; }
    public int? ErstellerI3D { get; set; }
    public int? KundenID { get; set; }
    public int? AnschriftID { get; set; }
    /// <summary>
    /// Dates are nullable and unchecked: nothing here keeps Ende after Beginn or holds any date
    /// within a range.
    /// </summary>
    public DateTime? Beginn { get; set; }
    public DateTime? Ende { get; set; }
    public DateTime? GeaendertAm { get; set; }
    public DateTime? KuendigungsDatum { get; set; }
    public DateTime? LetzteRechnungDatum { get; set; }
    public DateTime? Datum { get; set; }
    public DateTime? LetztesNachberechnungsDatum { get; set; }
    public DateTime? KontingentRestWertStartDatum { get; set; }
    public DateTime? AbschlussDatum { get; set; }
    public DateTime? AbrechnungBeginn { get; set; }
    public DateTime? GeaendertDatum { get; set; }
    public DateTime? ErstelltDatum { get; set; }
    public DateTime? Bereitstellung { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public DateTime? WVorlage { get; set; }
    /// <summary>
    /// Money and quantity values are double?, so sums over them carry binary rounding, e.g. 0.1 +
    /// 0.2 gives 0.30000000000000004 rather than 0.3.
    /// </summary>
    public double? CurrencyFactor { get; set; }
    public double? Brutto { get; set; }
    public double? Netto { get; set; }
    public double? SummeEK { get; set; }
    public double? AnfangsKosten { get; set; }
    public double? KontingentWert { get; set; }
    public double? KontingentAusglVerbrauchtStunden { get; set; }
    public double? KontingentAusglVerbrauchtBetrag { get; set; }
    public double? SummeEKOriginal { get; set; }
    public double? KontingentRestWertStart { get; set; }
    public double? KontingentMindMenge { get; set; }
    public double? KontingentVerbrauchtStunden { get; set; }
    public double? KontingentVerbrauchtBetrag { get; set; }
    /// <summary>
    /// The Original fields are separate auto-properties with no link to Netto, Brutto or SummeEK;
    /// setting one never updates another.
    /// </summary>
    public double? NettoOriginal { get; set; }
    public double? BruttoOriginal { get; set; }
    public double? Rabatt { get; set; }
    /// <summary>
    /// A bool? is three-state: a new instance reads null, which differs from an explicit false.
    /// </summary>
    public bool? IsPositionProvision { get; set; }
    public string FremdvertragText { get; set; }
    public string Empfaenger { get; set; }
    public string GeaendertVon { get; set; }
    public string Tel { get; set; }
    public string Fax { get; set; }
    public string Mail { get; set; }
    public string LizenznehmerKundEmpfaenger { get; set; }
    public string LizenznehmerKundInfo { get; set; }
    public string Versandmail { get; set; }
    public string KontingentUnterwarenGr { get; set; }
    public string LiefKundEmpfaenger { get; set; }
    public string LiefKundInfo { get; set; }
    public string RechKundInfo { get; set; }
    public string RechKundEmpfaenger { get; set; }
    public string Ansprech { get; set; }
    public string ZahlKond { get; set; }
    public string GeaendertVersion { get; set; }
    public string LockUser { get; set; }
    public string BradefenVersion { get; set; }
    public string Info { get; set; }
    public string KurzZeich { get; set; }
    public string Ersteller { get; set; }
    public string LieferantTelefon { get; set; }
    public string LieferantFax { get; set; }
    public string LieferantEMail { get; set; }
    public string LieferantVertragsNr { get; set; }
    public string RechEmpfaenger { get; set; }
    public string ErstelltVersion { get; set; }
    public string Zusatztext { get; set; }
    public string BestNr { get; set; }
    public string ProjNr { get; set; }
    public string ReferenzNr { get; set; }
    public string LieferantName { get; set; }
    public string LieferantAnsprech { get; set; }
    public string Strasse { get; set; }
    public string PLZ { get; set; }
    public string Ort { get; set; }
    public string CurrencyString { get; set; }
    public string Postfach { get; set; }
    public string Abteilung { get; set; }
    public bool? IsContingentLimitBilling { get; set; }
    /// <summary>
    /// ContingentLimitValue is decimal? while the other amounts are double?, so combining it with
    /// them needs an explicit cast in C#.
    /// </summary>
    public decimal? ContingentLimitValue { get; set; }
    public int? ContingentLimitKind { get; set; }
    public string Name { get; set; }
    public bool? WithStaffelPrice { get; set; }
    public bool? IsMonitoring { get; set; }
    public int? MonitoringValue { get; set; }
    public int? CalcNeedKind { get; set; }
    public int? HourlySurchargeRateI3D { get; set; }
    public int? ReceiptUserStateI3D { get; set; }
    /// <summary>
    /// Items is null until assigned; both interface methods below read it without a null check.
    /// </summary>
    public IList<VertragPos> Items { get; set; }
    public int? ContingentBillingContractI3D { get; set; }
    /// <summary>
    /// Unlike the other flags, IsDisplayedOnWeb is a plain bool, so a new instance reads false
    /// instead of null.
    /// </summary>
    public bool IsDisplayedOnWeb { get; set; }
    public int? WebReportI3D { get; set; }
    public int? KostentraegerI3D { get; set; }
    public string DeliveryConditionText { get; set; }

    /// <summary>
    /// Builds a new List&lt;BaseEntity&gt; by casting each VertragPos. The list is a copy, so
    /// removing from it leaves Items unchanged, though the rows are the same objects and edits to
    /// them show through. With Items null, Enumerable.Cast throws ArgumentNullException; with Items
    /// empty, an empty list comes back.
    /// </summary>
    public IList<BaseEntity> GetReceiptItems()
    {
        return Items.Cast<BaseEntity>().ToList();
    }

    /// <summary>
    /// The as cast turns anything that is not a VertragPos into null, so passing, say, a WarePos
    /// asks Items to remove a null entry instead of failing. The bool result of Remove is dropped,
    /// so the caller does not learn whether a row was removed. Items must be non-null here, since
    /// the call is made on it directly.
    /// </summary>
    public void RemoveItem(BaseEntity entity)
    {
        Items.Remove(entity as VertragPos);
    }
}
