/*
 * Defines a temporary header record of nullable columns with a list of GutPos items and exposes it
 * through IReceiptTable, in the same way BestKopf2 does. Callers working against the interface
 * read items through GetReceiptItems, which returns a new BaseEntity list, and drop items through
 * RemoveItem, which only acts on GutPos instances. Apart from these two methods the class only
 * stores values; nothing computes totals or keeps related columns in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Core.Extensions;
using Bradefen.DAO.Repositories.Sales.Receipts;
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Implements IReceiptTable, so shared receipt code can treat this header and BestKopf2 alike,
    /// each supplying its own item type.
    /// </summary>
    public class GutKopf : BaseEntity, IReceiptTable
    {
        /// <summary>
        /// GUI3D is a nullable Guid. Nothing in this class generates or checks it.
        /// </summary>
        public Guid? GUI3D { get; set; }
        /// <summary>
        /// Nummer is a non-nullable int here, unlike the int? Nummer on BestKopf2. A new instance
        /// reads 0, so an unassigned number cannot be told apart from 0.
        /// </summary>
        public int Nummer { get; set; }
        public int? Version { get; set; }
        public int? KundenID { get; set; }
        public int? AnschriftID { get; set; }
        public int? PersonID { get; set; }
        public int? LizenznehmerKundAnschriftI3D { get; set; }
        public int? LizenznehmerKundPersonI3D { get; set; }
        public int? WertGutschrift { get; set; }
        public int? KostenstellenI3D { get; set; }
        public int? GeaendertVonI3D { get; set; }
        public int? FertigungskonfI3D { get; set; }
        public int? GutschriftGrundI3D { get; set; }
        public int? FilialgeberI3D { get; set; }
        public int? InfoAnzeigen { get; set; }
        public int? LizenznehmerKundI3D { get; set; }
        public int? Bar { get; set; }
        public int? ToDoI3D { get; set; }
        public int? IgnoreRabatt { get; set; }
        public int? KostentraegerI3D { get; set; }
        public int? FreigabeStatus { get; set; }
        public int? ErstelltDurch { get; set; }
        /// <summary>
        /// The LiefKund, RechKund and LizenznehmerKund groups each repeat an I3D, AnschriftI3D and
        /// PersonI3D trio as separate int? values. Nothing here requires a trio to be filled
        /// completely or not at all.
        /// </summary>
        public int? LiefKundI3D { get; set; }
        public int? LiefKundAnschriftI3D { get; set; }
        public int? LiefKundPersonI3D { get; set; }
        public int? RechKundI3D { get; set; }
        public int? RechKundAnschriftI3D { get; set; }
        public int? RechKundPersonI3D { get; set; }
        public int? Direktlieferung { get; set; }
        public int? LeistungImAusland { get; set; }
        public int? LiefKundFremd { get; set; }
        public int? LSuREvVersand { get; set; }
        public int? RechKundFremd { get; set; }
        public int? Teillieferung { get; set; }
        public int? PostfachAktiv { get; set; }
        public int? Archiviert { get; set; }
        public int? MwStNichtAusweisbar { get; set; }
        public int? BearbeiterI3D { get; set; }
        public int? ErstellerI3D { get; set; }
        public int? FilialI3D { get; set; }
        public int? InnendienstID { get; set; }
        public int? AussendienstID { get; set; }
        public int? TechnikerID { get; set; }
        public int? Techniker2ID { get; set; }
        public int? DocDirI3D { get; set; }
        public int? LandI3D { get; set; }
        public int? ZahlKondID { get; set; }
        public int? Status { get; set; }
        public int? LockUserI3D { get; set; }
        public int? AusAuf { get; set; }
        public int? CurrencyI3D { get; set; }
        public int? MwstArt { get; set; }
        public DateTime? Datum { get; set; }
        public DateTime? WVorlage { get; set; }
        public DateTime? ErstelltDatum { get; set; }
        public DateTime? Bereitstellung { get; set; }
        public DateTime? Lieferdatum { get; set; }
        public DateTime? GeaendertDatum { get; set; }
        /// <summary>
        /// Netto, Brutto, SummeEK and their Original counterparts are stored side by side with
        /// CurrencyFactor as double?. This class does not derive one from another, so changing one
        /// leaves the others as they were.
        /// </summary>
        public double? Netto { get; set; }
        public double? Brutto { get; set; }
        public double? SummeEK { get; set; }
        public double? CurrencyFactor { get; set; }
        public double? NettoOriginal { get; set; }
        public double? BruttoOriginal { get; set; }
        public double? Rabatt { get; set; }
        public double? SummeEKOriginal { get; set; }
        /// <summary>
        /// bool? gives three states. Code testing it with `== true` treats null the same as false.
        /// </summary>
        public bool? IsPositionProvision { get; set; }

        public string Empfanger { get; set; }
        public string Strasse { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string FIBUSammelkonto { get; set; }
        public string LiefKundInfo { get; set; }
        public string RechKundEmpfaenger { get; set; }
        public string RechKundInfo { get; set; }
        public string GutschriftGrundText { get; set; }
        public string LizenznehmerKundEmpfaenger { get; set; }
        public string LizenznehmerKundInfo { get; set; }
        public string GeaendertVersion { get; set; }
        public string BestNr { get; set; }
        public string Zusatztext { get; set; }
        public string LieferbedingungsText { get; set; }
        public string ProjNr { get; set; }
        public string LiefKundEmpfaenger { get; set; }
        public string CurrencyString { get; set; }
        public string Info { get; set; }
        public string Postfach { get; set; }
        public string Abteilung { get; set; }
        public string BradefenVersion { get; set; }
        public string LockUniqueID { get; set; }
        public string Mail { get; set; }
        public string Ansprech { get; set; }
        public string KurzZeich { get; set; }
        public string Ersteller { get; set; }
        public string ZahlKond { get; set; }
        public string LockUser { get; set; }
        /// <summary>
        /// VertragsI3D, CurrencyFactorIsFixed and CampaignI3D come after the string block but are
        /// nullable int and bool like the earlier scalar columns.
        /// </summary>
        public int? VertragsI3D { get; set; }
        public bool? CurrencyFactorIsFixed { get; set; }
        public int? CampaignI3D { get; set; }
        /// <summary>
        /// This is the only collection on the header and the sole source for both interface methods
        /// below. It may be null.
        /// </summary>
        public IList<GutPos> Items { get; set; }

        /// <summary>
        /// Cast and ToList produce a new list. With two GutPos in Items the caller gets two
        /// BaseEntity entries; clearing that result leaves Items still holding two.
        /// </summary>
        public IList<BaseEntity> GetReceiptItems()
        {
            // EmptyIfNull comes first because LINQ Cast throws ArgumentNullException on a null
            // source.
            return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
        }

        /// <summary>
        /// Returns nothing, and the bool from Remove is dropped, so the caller cannot tell whether
        /// an item was actually removed.
        /// </summary>
        public void RemoveItem(BaseEntity entity)
        {
            // A non-GutPos argument becomes null through the as-cast and is passed to Remove as
            // null. A null Items skips the call entirely. Matching uses the list's element
            // equality, not any key property.
            Items?.Remove(entity as GutPos);
        }
    }
}
