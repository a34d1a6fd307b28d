/*
 * Carries an AufKopf record's fields together with its AufPos items, and exposes those items
 * through IReceiptTable as plain BaseEntity objects. GetReceiptItems hands out a freshly built
 * list, so adding to or removing from it leaves Items untouched. RemoveItem is the route that
 * changes Items itself. Items has a public setter and can be null or any IList<AufPos>, and
 * RemoveItem skips its work when Items is null.
 */
using Bradefen.Data.Entities;
using Bradefen.Core.Extensions;
using Bradefen.DAO.Repositories.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities
{
    public class AufKopf : BaseEntity, IReceiptTable
    {
        public Guid? GUI3D { get; set; }
        /// <summary>
        /// Nummer, Version and KundenID are non-nullable, so a new instance has 0 in each until
        /// they are assigned, and none of them can express "absent".
        /// </summary>
        public int Nummer { get; set; }
        public int Version { get; set; }
        public int KundenID { get; set; }
        public int? AnschriftID { get; set; }
        public int? PersonID { get; set; }
        public int? BillingInterval { get; set; }
        public int? LeasingMonate { get; set; }
        public int? Leasing { get; set; }
        public int? ServiceMonate { get; set; }
        public int? IsServiceShare { get; set; }
        public int? TerminplanungI3D { get; set; }
        public int? KostenstellenI3D { get; set; }
        public int? FinaleVersion { get; set; }
        public int? BestellSperre { get; set; }
        public int? CreatedFromObjectI3D { get; set; }
        public int? CreatedFromObjectKind { get; set; }
        public int? InfoAnzeigen { get; set; }
        public int? FilialgeberI3D { get; set; }
        public int? LizenznehmerKundI3D { get; set; }
        public int? LizenznehmerKundAnschriftI3D { get; set; }
        public int? LizenznehmerKundPersonI3D { get; set; }
        public int? Abholung { get; set; }
        public int? Bar { get; set; }
        public int? KostentraegerI3D { get; set; }
        public int? FreigabeStatus { get; set; }
        public int? ErstelltDurch { get; set; }
        public int? GeaendertVonI3D { get; set; }
        public int? FertigungskonfI3D { get; set; }
        public int? ZahlKondRechI3D { get; set; }
        public int? Direktlieferung { get; set; }
        public int? BearbeiterI3D { get; set; }
        public int? ErstellerI3D { get; set; }
        public int? FilialI3D { get; set; }
        public int? hlpdsk_requestsI3D { get; set; }
        public int? LeistungImAusland { get; set; }
        public int? LiefKundFremd { get; set; }
        public int? RechKundFremd { get; set; }
        public int? PostfachAktiv { get; set; }
        public int? LSuREvVersand { get; set; }
        public int? Teillieferung { get; set; }
        public int? DocDirI3D { get; set; }
        public int? ToDoI3D { get; set; }
        public int? ToDoKomI3D { get; set; }
        public int? ToDoMonI3D { get; set; }
        public int? LandI3D { get; set; }
        public int? MwStNichtAusweisbar { get; set; }
        public int? LiefKundI3D { get; set; }
        public int? LiefKundAnschriftI3D { get; set; }
        public int? LiefKundPersonI3D { get; set; }
        public int? RechKundI3D { get; set; }
        public int? RechKundAnschriftI3D { get; set; }
        public int? RechKundPersonI3D { get; set; }
        public int? AufScanDocI3D { get; set; }
        public int? BestScanDocI3D { get; set; }
        public int? InnendienstID { get; set; }
        public int? AussendienstID { get; set; }
        public int? TechnikerID { get; set; }
        public int? Techniker2ID { get; set; }
        public int? Kommisioniert { get; set; }
        public int? Produziert { get; set; }
        public int? WorkFlowI3D { get; set; }
        public int? IgnoreRabatt { get; set; }
        public int? CurrencyI3D { get; set; }
        public int? MwstArt { get; set; }
        public int? ZahlkondID { get; set; }
        public int? LieferbedID { get; set; }
        public int? Status { get; set; }
        public int? LockUserI3D { get; set; }
        public int? AusAng { get; set; }
        public int? Service { get; set; }
        /// <summary>
        /// Datum is the only non-nullable DateTime here, so an unset instance holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Datum { get; set; }
        public DateTime? WVorlage { get; set; }
        public DateTime? Lieferdatum { get; set; }
        public DateTime? Bereitstellung { get; set; }
        public DateTime? KommisioniertAm { get; set; }
        public DateTime? ProduziertAm { get; set; }
        public DateTime? ErstelltDatum { get; set; }
        public DateTime? Var1Auftrag { get; set; }
        public DateTime? GeaendertDatum { get; set; }
        public DateTime? LiefEskDatum { get; set; }
        /// <summary>
        /// The monetary totals are double?, so null means no value while 0.0 is a real total.
        /// </summary>
        public double? Netto { get; set; }
        public double? Brutto { get; set; }
        public double? SummeEK { get; set; }
        public double? CurrencyFactor { get; set; }
        public double? NettoOriginal { get; set; }
        public double? BruttoOriginal { get; set; }
        public double? ServiceRate { get; set; }
        public double? ServiceGebuehr { get; set; }
        public double? Rabatt { get; set; }
        public double? SummeEKOriginal { get; set; }
        public double? LeasingSatz { get; set; }
        public double? LeasingRate { get; set; }
        public double? LeasingGebuehr { get; set; }
        public double? ServiceSatz { get; set; }
        public bool? BillingBlocked { get; set; }
        public bool? IsPositionProvision { get; set; }
        public string ErstellungsArt { get; set; }
        public string Empfanger { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Tel { get; set; }
        public string LockUniqueID { get; set; }
        public string LieferbedingungsText { get; set; }
        public string RechnungskonditionsText { get; set; }
        public string GeaendertVersion { get; set; }
        public string LizenznehmerKundEmpfaenger { get; set; }
        public string LizenznehmerKundInfo { get; set; }
        public string LiefKundInfo { get; set; }
        public string RechKundEmpfaenger { get; set; }
        public string RechKundInfo { get; set; }
        public string Postfach { get; set; }
        public string Abteilung { get; set; }
        public string BradefenVersion { get; set; }
        public string LockUser { get; set; }
        public string BestNr { get; set; }
        public string Zusatztext { get; set; }
        public string Info { get; set; }
        public string ProjNr { get; set; }
        public string LiefKundEmpfaenger { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string Ansprech { get; set; }
        public string KurzZeich { get; set; }
        public string Ersteller { get; set; }
        public string ZahlKond { get; set; }
        public string CurrencyString { get; set; }
        public string BillingBlockedReason { get; set; }
        public int? VertragsI3D { get; set; }
        /// <summary>
        /// CreateHelpdesks is a plain int among nullable fields, so it defaults to 0.
        /// </summary>
        public int CreateHelpdesks { get; set; }
        public bool? CurrencyFactorIsFixed { get; set; }
        public int? CampaignI3D { get; set; }
        public int? ReceiptUserStateI3D { get; set; }
        /// <summary>
        /// Nothing in this class keeps each item's AufKopfI3D in step with this instance, so a
        /// caller filling or replacing the list must set those values itself.
        /// </summary>
        public IList<AufPos> Items { get; set; }

        /// <summary>
        /// Meets IReceiptTable by upcasting each AufPos to BaseEntity and copying the references
        /// into a new list. For example, Items holding two positions yields a two-element list
        /// containing those same two objects. Because the list is new, edits to the list do not
        /// reach Items, but edits to the objects do.
        /// </summary>
        public IList<BaseEntity> GetReceiptItems()
        {
            // Cast<BaseEntity> cannot fail for non-null elements, since AufPos derives from
            // BaseEntity. ToList evaluates at once, so later changes to Items are not reflected in
            // the list returned here.
            return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
        }

        /// <summary>
        /// Removes the given entity from Items when it is an AufPos. The bool from Remove is
        /// discarded, so callers learn nothing about whether a match was found.
        /// </summary>
        public void RemoveItem(BaseEntity entity)
        {
            // The null-conditional skips the call when Items is null, and the as cast turns an
            // entity of any other type into null, so such a call cannot remove an AufPos. Matching
            // follows the list's equality for AufPos, and List<T> removes only the first match. An
            // array behind Items makes Remove throw NotSupportedException.
            Items?.Remove(entity as AufPos);
        }
    }
}
