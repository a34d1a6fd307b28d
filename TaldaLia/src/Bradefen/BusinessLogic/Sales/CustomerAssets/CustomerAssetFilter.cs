using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets
{
    /// <summary>
    /// Filter for customer assets and order positions; it has no DataContract attribute, unlike
    /// most types here.
    /// </summary>
    public class CustomerAssetFilter
    {
        /// <summary>
        /// Expliziter Artikel
        /// </summary>
        public int? AssetI3D { get; set; }

        /// <summary>
        /// Kunde
        /// </summary>
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// Nur aktive
        /// </summary>
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Start-Datum (nummernabhängig)
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// End-Datum (nummernabhängig)
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Vertragsnummer
        /// </summary>
        public int? Number { get; set; }

        /// <summary>
        /// Nur eigene Positionen (nach Mitarbeiter der Position / Auftragsposition)
        /// </summary>
        public bool? OnlyOwn { get; set; }

        /// <summary>
        /// Nur eigene Niederlassungspositionen (nach Mitarbeiter der Position / Auftragsposition)
        /// </summary>
        public bool? OnlyOwnBranch { get; set; }

        /// <summary>
        /// Auftrags-Nummer (für Auftragspositionen)
        /// (eine von CR abgerufene ID in der Datenbank nicht erforderlich)
        /// </summary>
        public string OrderConfirmationNumber { get; set; }

        /// <summary>
        /// Mehrere expliziter Kundenpositionen
        /// </summary>
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// Mehrere explizite Positionen für Auftragspositionen
        /// </summary>
        public List<int> OrderI3Ds { get; set; }

        /// <summary>
        /// Istbestand
        /// </summary>
        public int? State { get; set; }

        /// <summary>
        /// Auf Artikel filtern
        /// </summary>
        public int? ArticleI3D { get; set; }

        /// <summary>
        /// Filtern nach Aufträgen, die Positionen ohne WE-Datum enthalten
        /// </summary>
        public bool OnlyOrdersWithoutCalculatedWE { get; set; }
    }
}
