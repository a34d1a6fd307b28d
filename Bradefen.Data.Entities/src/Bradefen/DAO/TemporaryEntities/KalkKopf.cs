using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.DAO.Repositories.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Calculation header that exposes its KalkPos lines through IReceiptTable, so shared receipt
    /// code can read and remove lines without knowing the concrete line type.
    /// </summary>
    public class KalkKopf : BaseEntity, IReceiptTable
    {
        #region Properties

        /// <summary>
        /// Eindeutige Nummer des Kalkulationskopfes
        /// </summary>
        public int? Nummer { get; set; }
        public int? KreditorI3D { get; set; }
        public int? AnschriftI3D { get; set; }
        public int? PersonI3D { get; set; }

        /// <summary>
        /// Nettobetrag der Kalkulation
        /// </summary>
        public double? Nettobetrag { get; set; }

        /// <summary>
        /// Summe Frachtkosten pro Stück der Kalkulation
        /// </summary>
        public double? Frachtkosten { get; set; }

        /// <summary>
        /// Summe Versicherung pro Stück der Kalkulation
        /// </summary>
        public double? Versicherung { get; set; }

        /// <summary>
        /// liefern Erwartungsdatum der Kalkulation
        /// </summary>
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Empfänger der Kalkulationsanschrift
        /// </summary>
        public string? Empfanger { get; set; }

        /// <summary>
        /// Fax Nummer der Kalkulationsanschrift
        /// </summary>
        public string? Fax { get; set; }

        /// <summary>
        /// Mail Adresse der Kalkulationsanschrift
        /// </summary>
        public string? Mail { get; set; }

        /// <summary>
        /// Telefon Nummer der Kalkulationsanschrift
        /// </summary>
        public string? Tel { get; set; }

        public int? Bar { get; set; }
        public int? ToDoI3D { get; set; }

        /// <summary>
        /// Währungsbeziehung
        /// </summary>
        public string? CurrencyString { get; set; }
        public int? LandI3D { get; set; }

        /// <summary>
        /// Eindeutige ID der Währungsreferenz
        /// </summary>
        public int? WaehrungI3D { get; set; }
        public int? BankVerbNummer { get; set; }

        /// <summary>
        /// Currency Factor / Faktor der Währung
        /// </summary>
        public double? WaherungKursZuEuro { get; set; }
        /// <summary>
        /// CurrencyFactor and WaherungKursZuEuro are separate properties, and this class never
        /// derives one from the other.
        /// </summary>
        public double? CurrencyFactor { get; set; }
        public int? LinFracht { get; set; }
        public int? LinVersicherung { get; set; }
        public int? ZahlungsabgangNichtAnzeigen { get; set; }
        public int? DTAusErstellt { get; set; }
        public int? DTAusBearbeiter { get; set; }
        /// <summary>
        /// Totals are stored values; nothing here recomputes them when Items change, so they go
        /// stale until set again.
        /// </summary>
        public double? NettobetragGesamt { get; set; }
        public double? GutschriftBetrag { get; set; }
        public double? SummeNetto { get; set; }

        /// <summary>
        /// Summe Gesamtpreis der FIBU des Kalkulationskopfes
        /// </summary>
        public double? FibuGesamtPreis { get; set; }

        /// <summary>
        /// SKonto Betrag des Kalkulationskopfes
        /// </summary>
        public double? SKontoBetrag { get; set; }
        public double? BruttobetragGesamt { get; set; }

        /// <summary>
        /// Frachtkosten
        /// </summary>
        public double? Fracht { get; set; }

        /// <summary>
        /// Fracht frei ab Wert
        /// </summary>
        public double? FrachtFreiAb { get; set; }

        /// <summary>
        /// Mindestbestellwert im Projekt
        /// </summary>
        public double? Mindestbestellwert { get; set; }
        public double? Mindermengenzuschlag { get; set; }
        public double? Bezahlt { get; set; }

        /// <summary>
        /// Flags stored as nullable ints, where null is a third state beside 0 and nonzero.
        /// </summary>
        public int? KeinBuchhaltungsexport { get; set; }
        public int? BranchI3D { get; set; }
        public int? BranchOrigin { get; set; }
        public int? HasPostOfficeBox { get; set; }
        public int? ChangedThroughApplication { get; set; }
        public bool? IsNotAssignToOrder { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        public string Notiz { get; set; }
        public int? WEKalkulationGrundI3D { get; set; }
        public int? DocDirI3D { get; set; }

        /// <summary>
        /// ID der Personalreferenz
        /// </summary>
        public int? ErstelltVonI3D { get; set; }

        /// <summary>
        /// ID des Mitarbeiters, welcher gerade die Kalkulation bearbeitet hat
        /// </summary>
        public int? GeaendertVonI3D { get; set; }

        /// <summary>
        /// Aktuelle Version des Kalkulationskopfes
        /// </summary>
        public int? AktuelleVersion { get; set; }

        /// <summary>
        /// Angebotsversion
        /// </summary>
        public int? Version { get; set; }
        public int? FrachtVerteilung { get; set; }
        public int? VersicherungsVerteilung { get; set; }

        /// <summary>
        /// Art der Kalkulation
        /// </summary>
        public int? Kalkulationsart { get; set; }
        public int? LockUserI3D { get; set; }

        public int? Status { get; set; }
        public int? ZahlKondI3D { get; set; }

        /// <summary>
        /// Ausweisen Control Feld
        /// </summary>
        public int? MwStAusweisen { get; set; }

        public DateTime? LieferscheinDatum { get; set; }
        public DateTime? RechnungsDatum { get; set; }
        public DateTime? FaelligAm { get; set; }
        public DateTime? DTAusDatum { get; set; }

        /// <summary>
        /// ERstell Datum in der Db
        /// </summary>
        public DateTime? ErstelltDatum { get; set; }

        /// <summary>
        /// AENDERUNGS Datum in der Db
        /// </summary>
        public DateTime? GeaendertDatum { get; set; }
        public string? Street { get; set; }
        public string? PostOfficeBox { get; set; }
        public string? Zip { get; set; }
        public string? City { get; set; }
        public string? ContactName { get; set; }

        public int? AuftragI3D { get; set; }
        public int? PersonalI3D { get; set; }

        public int? CurrencyI3D { get; set; }
        public string? LieferscheinNr { get; set; }
        public string? RechnungsNr { get; set; }
        public string? ZahlKondText { get; set; }
        public string? LockUniqueID { get; set; }
        public string? Lockuser { get; set; }
        public string? ProjNr { get; set; }
        public string? WEKalkulationGrundText { get; set; }
        public string? ReceiptLink { get; set; }
        public string? ErstelltVersion { get; set; }
        public string? GeaendertVersion { get; set; }
        public string? ESRCodierzeile { get; set; }
        public string? VarFeld1 { get; set; }
        public string? FIBUSammelkonto { get; set; }
        /// <summary>
        /// Nullable, so a header without a concurrency token is possible.
        /// </summary>
        public Guid? ConcurrencyControlGuid { get; set; }

        #endregion

        #region classes

        /// <summary>
        /// May be null for a header whose lines were never loaded. The two methods below treat null
        /// as an empty list.
        /// </summary>
        public IList<KalkPos>? Items { get; set; }

        /// <summary>
        /// Get up to date receipt items for enhanced receipt
        /// </summary>
        public IList<BaseEntity> GetReceiptItems()
        {
            // EmptyIfNull handles a null Items; Cast throws if a line cannot be cast to
            // BaseEntity, which cannot happen because KalkPos derives from it.
            return Items.EmptyIfNull().Cast<BaseEntity>().ToList();
        }

        /// <summary>
        /// Remove specific Entry from list
        /// </summary>
        public void RemoveItem(BaseEntity entity)
        {
            Items?.Remove(entity as KalkPos);
        }
        #endregion
    }
}
