/*
 * Defines a temporary header record made of nullable columns, plus a list of BestPos2 line items,
 * and exposes it through IReceiptTable. Callers that only know IReceiptTable read the items
 * through GetReceiptItems and drop them through RemoveItem. The header carries no logic beyond
 * these two methods, and nothing here checks or derives one property from another.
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
    /// Implements IReceiptTable, so code outside this class can enumerate and remove items without
    /// knowing their concrete type, which is always BestPos2 here.
    /// </summary>
    public class BestKopf2 : BaseEntity, IReceiptTable
    {
        /// <summary>
        /// Every scalar member is nullable (string, int?, double?, DateTime?, Guid?), so a null
        /// value and a 0, false-like or empty value are separate states that readers must handle
        /// separately.
        /// </summary>
        public string Notiz { get; set; }
        public string EOrderXMLDokument { get; set; }
        public string EOrderLieferanschrift { get; set; }
        /// <summary>
        /// ConcurrencyControlGuid is a Guid? and may be null; nothing in this class sets or
        /// compares it.
        /// </summary>
        public Guid? ConcurrencyControlGuid { get; set; }
        public int? EOrderInterface { get; set; }
        public int? Nummer { get; set; }
        public int? Version { get; set; }
        public int? AktuelleVersion { get; set; }
        public int? WiedervorlageToDoI3D { get; set; }
        public int? KreditorI3D { get; set; }
        public int? ChangedThroughApplication { get; set; }
        public int? Bestellt { get; set; }
        public int? isLizenz { get; set; }
        public int? isMietPortal { get; set; }
        public int? BranchI3D { get; set; }
        public int? BranchOrigin { get; set; }
        public int? HasPostOfficeBox { get; set; }
        public int? ToDoI3D { get; set; }
        public int? BestellungGrundI3D { get; set; }
        public int? LieferbedingungI3D { get; set; }
        public int? ErstelltVonI3D { get; set; }
        public int? GeaendertVonI3D { get; set; }
        public int? RabattVKBasis { get; set; }
        public int? EOrderABPruefstatus { get; set; }
        public int? EOrderAusgeblendet { get; set; }
        public int? EOrderABDatenUebernommen { get; set; }
        public int? DocDirI3D { get; set; }
        public int? MwStAusweisen { get; set; }
        public int? Bar { get; set; }
        public int? Gesperrt { get; set; }
        public int? ZahlKondI3D { get; set; }
        public int? AuftragBestaetigt { get; set; }
        public int? BVLGenerated { get; set; }
        public int? Direktlieferung { get; set; }
        public int? EOrderFlag { get; set; }
        public int? LandI3D { get; set; }
        public int? WaehrungI3D { get; set; }
        public int? CurrencyI3D { get; set; }
        public int? AuftragI3D { get; set; }
        public int? LockUserI3D { get; set; }
        public int? Status { get; set; }
        public int? AnschriftI3D { get; set; }
        public int? PersonI3D { get; set; }
        public int? LieferKundenI3D { get; set; }
        public int? LieferAnschriftI3D { get; set; }
        public int? LieferPersonI3D { get; set; }
        public int? PersonalI3D { get; set; }
        /// <summary>
        /// Fracht, FrachtFreiAb, Mindestbestellwert and Mindermengenzuschlag are double?, which is
        /// binary floating point. Sums of such values can pick up rounding error, so compare them
        /// with a tolerance rather than by exact equality.
        /// </summary>
        public double? Fracht { get; set; }
        public double? FrachtFreiAb { get; set; }
        public double? Mindestbestellwert { get; set; }
        public double? Mindermengenzuschlag { get; set; }
        public DateTime? Datum { get; set; }
        public DateTime? Lieferdatum { get; set; }
        public DateTime? WiedervorlageDatum { get; set; }
        public DateTime? EOrderDatum { get; set; }
        public DateTime? ErstelltDatum { get; set; }
        public DateTime? GeaendertDatum { get; set; }
        public double? CurrencyFactor { get; set; }
        public double? SummeNetto { get; set; }
        public double? GlobalerRabatt { get; set; }
        public string Empfanger { get; set; }
        public string LieferEmpfanger { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string CurrencyString { get; set; }
        public string VarFeld1 { get; set; }
        public string RACcode { get; set; }
        public string LizenzBemerkung { get; set; }
        public string LockUniqueID { get; set; }
        public string LieferEmpfaengerInfo { get; set; }
        public string BestellungGrundText { get; set; }
        public string LieferbedingungText { get; set; }
        public string ErstelltVersion { get; set; }
        public string GeaendertVersion { get; set; }
        public string LockUser { get; set; }
        public string ZahlKondText { get; set; }
        public string ABestaetigNr { get; set; }
        public string EOrderKreditorNummer { get; set; }
        public string EOrderTrackingID { get; set; }
        public string EOrderAusgeblendetHinweis { get; set; }
        public string Street { get; set; }
        public string PostOfficeBox { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string ContactName { get; set; }
        public string KdNrBeiLieferant { get; set; }
        /// <summary>
        /// This is the only collection on the header and the sole source for both IReceiptTable
        /// methods below. It may be null, and both methods allow for that.
        /// </summary>
        public IList<BestPos2> Items { get; set; }

        /// <summary>
        /// The result is built by LINQ Cast and ToList, so it is a new list. For example, with
        /// three BestPos2 in Items the caller gets three BaseEntity entries, and removing one from
        /// that result still leaves three in Items.
        /// </summary>
        public IList<BaseEntity> GetReceiptItems()
        {
            // EmptyIfNull comes before Cast because LINQ Cast throws ArgumentNullException when
            // its source is null.
            return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
        }

        /// <summary>
        /// Removes at most one matching entry and discards the bool that Remove returns, so the
        /// caller cannot tell whether anything was removed.
        /// </summary>
        public void RemoveItem(BaseEntity entity)
        {
            // If entity is not a BestPos2, the as-cast yields null and Remove receives null. If
            // Items is null, the null-conditional skips the call and nothing is thrown. A match is
            // decided by the list's equality check on elements, not by any key property.
            Items?.Remove(entity as BestPos2);
        }
    }
}
