/*
 * Holds one row tagged with the table name RechKopf and exposes its child RechPos rows through the
 * settable Items list, which nothing in this class fills. Besides plain auto-properties, it
 * implements IReceiptTable with two methods that both work on Items. GetReceiptItems returns a
 * fresh list of the items seen as BaseEntity, so callers cannot change Items through it.
 * RemoveItem is the route for taking an item out: it downcasts the given entity to RechPos and
 * skips the call when Items is null. Code that edits the returned list and expects Items to change
 * will see no effect.
 */
namespace Bradefen.DAO.TemporaryEntities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bradefen.Core.Extensions;
    using Bradefen.Data.Entities;
    using Bradefen.DAO.Repositories.Sales.Receipts;

    [Entity(TableName = "RechKopf")]
    public class RechKopf : BaseEntity, IReceiptTable
    {
        /// <summary>
        /// Nothing in this class assigns a Guid, so GUI3D stays null until the code that creates or
        /// loads the row sets it.
        /// </summary>
        public Guid? GUI3D { get; set; }
        /// <summary>
        /// Nummer, Version and KundenID are non-nullable ints. A new instance holds 0 in each, and
        /// an unset value cannot be told apart from 0.
        /// </summary>
        public int Nummer { get; set; }
        public int Version { get; set; }
        public int KundenID { get; set; }
        public int? AnschriftID { get; set; }
        public int? PersonID { get; set; }
        public int? LizenznehmerKundAnschriftI3D { get; set; }
        public int? LizenznehmerKundPersonI3D { get; set; }
        public int? KostenstellenI3D { get; set; }
        public int? EDIExport { get; set; }
        public int? EDIExportVonI3D { get; set; }
        public int? SepaMandateI3D { get; set; }
        public int? ErstelltDurch { get; set; }
        public int? GeaendertVonI3D { get; set; }
        public int? FertigungskonfI3D { get; set; }
        public int? InfoAnzeigen { get; set; }
        public int? FilialgeberI3D { get; set; }
        public int? LizenznehmerKundI3D { get; set; }
        public int? ErstellerI3D { get; set; }
        public int? FilialI3D { get; set; }
        public int? KostentraegerI3D { get; set; }
        public int? FreigabeStatus { get; set; }
        public int? DTinErstellt { get; set; }
        public int? DTinBearbeiter { get; set; }
        public int? VertragsI3D { get; set; }
        public int? Archiviert { get; set; }
        public int? Nachkalkulation { get; set; }
        public int? Direktlieferung { get; set; }
        public int? ToDoI3D { get; set; }
        public int? BearbeiterI3D { get; set; }
        public int? RechKundFremd { get; set; }
        public int? LiefKundFremd { get; set; }
        public int? PostfachAktiv { get; set; }
        public int? LSuREvVersand { get; set; }
        public int? Teillieferung { get; set; }
        public int? Bar { get; set; }
        public int? RechKundAnschriftI3D { get; set; }
        public int? RechKundPersonI3D { get; set; }
        public int? DocDirI3D { get; set; }
        public int? LandI3D { get; set; }
        public int? MwStNichtAusweisbar { get; set; }
        public int? LeistungImAusland { get; set; }
        public int? AbwKundeI3D { get; set; }
        public int? AbwAnschriftI3D { get; set; }
        public int? LiefKundI3D { get; set; }
        public int? LiefKundAnschriftI3D { get; set; }
        public int? LiefKundPersonI3D { get; set; }
        public int? RechKundI3D { get; set; }
        public int? MahnStop { get; set; }
        public int? Mahnstufe { get; set; }
        /// <summary>
        /// These are two independent nullable dates. This class does not check that the begin comes
        /// before the end, or that both are set together.
        /// </summary>
        public DateTime? DunningStopBegin { get; set; }
        public DateTime? DunningStopEnd { get; set; }
        public int? InnendienstID { get; set; }
        public int? AussendienstID { get; set; }
        public int? TechnikerID { get; set; }
        public int? Techniker2ID { get; set; }
        public int? CurrencyI3D { get; set; }
        public int? Garantie { get; set; }
        public int? MwstArt { get; set; }
        public int? Mahnung1BearbeiterI3D { get; set; }
        public int? Mahnung2BearbeiterI3D { get; set; }
        public int? Mahnung3BearbeiterI3D { get; set; }
        public int? ZahlKondID { get; set; }
        public int? LieferBedID { get; set; }
        public int? Status { get; set; }
        public int? LockUserI3D { get; set; }
        public int? Service { get; set; }
        public int? IgnoreRabatt { get; set; }
        /// <summary>
        /// Datum is the only non-nullable DateTime here. A new instance holds DateTime.MinValue
        /// until it is assigned, so a missing date appears as that value rather than as null.
        /// </summary>
        public DateTime Datum { get; set; }
        public DateTime? WVorlage { get; set; }
        public DateTime? FaelligAm { get; set; }
        public DateTime? Mahnung1Datum { get; set; }
        public DateTime? Mahnung2Datum { get; set; }
        public DateTime? Mahnung3Datum { get; set; }
        public DateTime? Var1Rechnung { get; set; }
        public DateTime? EDIExportAm { get; set; }
        public DateTime? Lieferdatum { get; set; }
        public DateTime? Bereitstellung { get; set; }
        public DateTime? ErstelltDatum { get; set; }
        public DateTime? GeaendertDatum { get; set; }
        public DateTime? DTinDatum { get; set; }
        public DateTime? LiefEskDatum { get; set; }
        public DateTime? ExternalInvoiceDate { get; set; }
        /// <summary>
        /// Amounts are double?, so sums such as 0.1 + 0.2 come out as 0.30000000000000004. Compare
        /// them with a tolerance rather than with exact equality.
        /// </summary>
        public double? Netto { get; set; }
        public double? Brutto { get; set; }
        public double? SummeEK { get; set; }
        public double? CurrencyFactor { get; set; }
        public double? Bezahlt { get; set; }
        public double? NettoOriginal { get; set; }
        public double? BruttoOriginal { get; set; }
        public double? ExportHaben { get; set; }
        public double? Rabatt { get; set; }
        public double? SummeEKOriginal { get; set; }
        public double? BezahltDifferenz { get; set; }
        public bool? IsPositionProvision { get; set; }
        public string Empfanger { get; set; }
        public string Strasse { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string LizenznehmerKundEmpfaenger { get; set; }
        public string LizenznehmerKundInfo { get; set; }
        public string ESRKodierzeileBetrag { get; set; }
        public string ESRReferenznummer { get; set; }
        public string ESRBetrag { get; set; }
        public string FIBUSammelkonto { get; set; }
        public string BradefenVersion { get; set; }
        public string OposImportInfo { get; set; }
        public string LockUniqueID { get; set; }
        public string LieferbedingungsText { get; set; }
        public string GeaendertVersion { get; set; }
        public string Trackingnummer { get; set; }
        public string RechKundInfo { get; set; }
        public string Zusatztext { get; set; }
        public string BestNr { get; set; }
        public string ProjNr { get; set; }
        public string Postfach { get; set; }
        public string Abteilung { get; set; }
        public string CurrencyString { get; set; }
        public string Info { get; set; }
        public string MahnInfo { get; set; }
        public string LiefKundEmpfaenger { get; set; }
        public string LiefKundInfo { get; set; }
        public string RechKundEmpfaenger { get; set; }
        public string Mail { get; set; }
        public string Ansprech { get; set; }
        public string KurzZeich { get; set; }
        public string Ersteller { get; set; }
        public string ZahlKond { get; set; }
        public string LockUser { get; set; }
        public string ExternalInvoiceNumber { get; set; }
        /// <summary>
        /// A char? holds a single UTF-16 code unit or null, never a longer string.
        /// </summary>
        public char? AusAuf { get; set; }
        public bool? CurrencyFactorIsFixed { get; set; }
        public int? CampaignI3D { get; set; }
        /// <summary>
        /// Items may be null. RemoveItem checks for that, and GetReceiptItems passes the list
        /// through EmptyIfNull first.
        /// </summary>
        public IList<RechPos> Items { get; set; }
        public string TrackingNumberURL { get; set; }
        public int? ReceiptUserStateI3D { get; set; }
        public int? DownPaymentForOrderI3D { get; set; }

        /// <summary>
        /// Builds a new List&lt;BaseEntity&gt; from Items. Each RechPos is upcast, which cannot
        /// fail because RechPos derives from BaseEntity, and a null element passes through as null.
        /// </summary>
        public IList<BaseEntity> GetReceiptItems()
        {
            // ToList copies the references into a separate list. For example, with three items in
            // Items, removing one from the result still leaves three in Items.
            return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
        }

        /// <summary>
        /// Removes the given entity from Items.
        /// </summary>
        public void RemoveItem(BaseEntity entity)
        {
            // A null Items makes the call a no-op instead of throwing.
            if (Items != null)
            {
                // The as-cast turns any entity that is not a RechPos into null, so Remove is then
                // asked to remove null. Remove's bool result is discarded, so the caller never
                // learns whether anything was removed.
                Items.Remove(entity as RechPos);
            }
        }
    }
}
