/*
 * Maps a receipt header row with contact, address, date, amount, currency, lock and version
 * columns, plus the LiGutPos lines in Items. Besides implementing IReceiptTable, it offers
 * GetReceiptItems to hand those lines out as BaseEntity objects and RemoveItem to drop one of
 * them. Both methods work directly on the Items list. Almost every column is nullable, so readers
 * must check for missing values before using them.
 */
using Bradefen.Core.Extensions;
using Bradefen.DAO.Repositories.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Data.Entities.DbEntities
{
  public class LiGutKopf : BaseEntity, IReceiptTable      
    {
        public virtual string Notiz { get; set; }
        /// <summary>
        /// This nullable Guid column is kept next to Version, AktuelleVersion and the Lock columns.
        /// None of them is checked or updated by this class.
        /// </summary>
        public virtual Nullable<Guid> ConcurrencyControlGuid { get; set; }
        public virtual Nullable<int> Kalkulationsart { get; set; }
        public virtual Nullable<int> Nummer { get; set; }
        public virtual Nullable<int> KreditorI3D { get; set; }
        public virtual Nullable<int> AnschriftI3D { get; set; }
        public virtual Nullable<int> PersonI3D { get; set; }
        public virtual Nullable<int> ChangedThroughApplication { get; set; }
        public virtual Nullable<int> LiGutschriftGrundI3D { get; set; }
        public virtual Nullable<int> ErstelltVonI3D { get; set; }
        public virtual Nullable<int> GeaendertVonI3D { get; set; }
        public virtual Nullable<int> BranchI3D { get; set; }
        public virtual Nullable<int> BranchOrigin { get; set; }
        public virtual Nullable<int> HasPostOfficeBox { get; set; }
        /// <summary>
        /// Amounts, rates and charges in this class are double rather than decimal, so compare them
        /// with a tolerance rather than with ==.
        /// </summary>
        public virtual Nullable<double> Fracht { get; set; }
        public virtual Nullable<double> FrachtFreiAb { get; set; }
        public virtual Nullable<double> Mindestbestellwert { get; set; }
        public virtual Nullable<double> Mindermengenzuschlag { get; set; }
        public virtual Nullable<System.DateTime> Datum { get; set; }
        public virtual Nullable<System.DateTime> LieferscheinDatum { get; set; }
        public virtual Nullable<System.DateTime> RechnungsDatum { get; set; }
        public virtual Nullable<System.DateTime> FaelligAm { get; set; }
        public virtual Nullable<int> DTInErstellt { get; set; }
        public virtual Nullable<int> DTInBearbeiter { get; set; }
        public virtual Nullable<System.DateTime> DTAusDatum { get; set; }
        public virtual Nullable<System.DateTime> DTInDatum { get; set; }
        public virtual Nullable<int> DocDirI3D { get; set; }
        public virtual Nullable<int> AktuelleVersion { get; set; }
        public virtual Nullable<int> WiedervorlageToDoI3D { get; set; }
        /// <summary>
        /// This is the only non-nullable scalar here, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public virtual System.DateTime WiedervorlageDatum { get; set; }
        public virtual Nullable<int> Version { get; set; }
        public virtual Nullable<System.DateTime> WertstellungsDatum { get; set; }
        public virtual Nullable<System.DateTime> GutschriftsDatum { get; set; }
        public virtual Nullable<int> DTAusErstellt { get; set; }
        public virtual Nullable<int> DTAusBearbeiter { get; set; }
        public virtual Nullable<System.DateTime> ErstelltDatum { get; set; }
        public virtual Nullable<System.DateTime> GeaendertDatum { get; set; }
        public virtual Nullable<double> WaherungKursZuEuro { get; set; }
        public virtual Nullable<double> CurrencyFactor { get; set; }
        public virtual Nullable<int> FrachtVerteilung { get; set; }
        public virtual Nullable<int> VersicherungsVerteilung { get; set; }
        public virtual Nullable<double> Nettobetrag { get; set; }
        public virtual Nullable<double> Frachtkosten { get; set; }
        public virtual Nullable<double> Versicherung { get; set; }
        public virtual Nullable<double> NettobetragGesamt { get; set; }
        public virtual Nullable<double> BruttobetragGesamt { get; set; }
        public virtual Nullable<double> Bezahlt { get; set; }
        public virtual Nullable<double> GutschriftBetrag { get; set; }
        public virtual Nullable<double> SummeNetto { get; set; }
        public virtual Nullable<int> Bar { get; set; }
        public virtual Nullable<int> ToDoI3D { get; set; }
        public virtual Nullable<bool> SeparateVersicherung { get; set; }
        public virtual Nullable<bool> SeparateFracht { get; set; }
        public virtual Nullable<int> ZahlKondI3D { get; set; }
        public virtual Nullable<int> MwStAusweisen { get; set; }
        public virtual Nullable<int> LandI3D { get; set; }
        public virtual Nullable<int> LinFracht { get; set; }
        public virtual Nullable<int> LinVersicherung { get; set; }
        public virtual Nullable<int> ZahlungsabgangNichtAnzeigen { get; set; }
        public virtual string Empfanger { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Mail { get; set; }
        public virtual string Tel { get; set; }
        /// <summary>
        /// WaehrungI3D and CurrencyI3D both exist, plus CurrencyString. This class does not keep
        /// them in step, so set each one that callers read.
        /// </summary>
        public virtual Nullable<int> WaehrungI3D { get; set; }
        public virtual Nullable<int> CurrencyI3D { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual Nullable<int> AuftragI3D { get; set; }
        public virtual Nullable<int> PersonalI3D { get; set; }
        /// <summary>
        /// LockUser, LockUserI3D and LockUniqueID are plain columns; nothing here acquires or
        /// releases a lock.
        /// </summary>
        public virtual string LockUser { get; set; }
        public virtual Nullable<int> LockUserI3D { get; set; }
        public virtual string ErstelltVersion { get; set; }
        public virtual string GeaendertVersion { get; set; }
        public virtual Nullable<int> Status { get; set; }
        public virtual string VarFeld1 { get; set; }
        public virtual string FIBUSammelkonto { get; set; }
        public virtual string LieferscheinNr { get; set; }
        public virtual string RechnungsNr { get; set; }
        public virtual string ZahlKondText { get; set; }
        public virtual string LockUniqueID { get; set; }
        public virtual string GutschriftsNr { get; set; }
        public virtual string LiGutschriftGrundText { get; set; }
        
        //Adress
        public virtual string Street { get; set; }
        /// <summary>
        /// The PostOfficeBox text sits beside the nullable int HasPostOfficeBox, and this class
        /// does not derive either one from the other.
        /// </summary>
        public virtual string PostOfficeBox { get; set; }
        public virtual string Zip { get; set; }
        public virtual string City { get; set; }
        public virtual string ContactName { get; set; }

        /// <summary>
        /// May be null until assigned. RemoveItem skips the call in that case, and GetReceiptItems
        /// passes the list through EmptyIfNull first.
        /// </summary>
        public virtual IList<LiGutPos> Items { get; set; }

        /// <summary>
        /// Builds a new List&lt;BaseEntity&gt; from Items, so adding to or removing from the result
        /// leaves Items unchanged while the elements remain the same LiGutPos objects. The Cast
        /// cannot fail, because LiGutPos derives from BaseEntity.
        /// </summary>
        public IList<BaseEntity> GetReceiptItems() => Items.EmptyIfNull().Cast<BaseEntity>().ToList();

        /// <summary>
        /// An entity that is not a LiGutPos becomes null through the as cast before Remove is
        /// called. The bool result of Remove is discarded, so the caller cannot tell whether
        /// anything was removed.
        /// </summary>
        public void RemoveItem(BaseEntity entity) => Items?.Remove(entity as LiGutPos);
    }
}
