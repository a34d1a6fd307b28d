/*
 * Holds one entry of the kind kept in KalkKopf.Items, as a flat set of auto-properties over
 * BaseEntity with no behaviour of its own. KalkKopf.GetReceiptItems returns these entries upcast
 * to BaseEntity. KalkKopf.RemoveItem casts its argument with as KalkPos, so only an instance of
 * this class can match an entry. Every property is either a nullable value type or a reference
 * type, so a fresh instance starts with null in all of them.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.DAO.TemporaryEntities
{
    public class KalkPos : BaseEntity
    {
        /// <summary>
        /// Nullable, and nothing in KalkKopf fills it when an item is added to Items, so the caller
        /// must set the link itself.
        /// </summary>
        public int? KalkKopfI3D { get; set; }
        public int? Version { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public int? Pos { get; set; }

        /// <summary>
        /// Artikelreferenz
        /// </summary>
        public int? ArtikelI3D { get; set; }

        /// <summary>
        /// Enhanced UI Control Field
        /// </summary>
        public int? Expanded { get; set; }

        /// <summary>
        /// Zeigt an, ob die Position in der WEEE-Deklaration enthalten sein soll
        /// </summary>
        public int? WEEEPflicht { get; set; }

        public int? StkGutgeschrieben { get; set; }

        public int? RMAPosI3D { get; set; }
        public int? DistributorID { get; set; }
        /// <summary>
        /// This is an int? here, while GutPos declares IsReverseCharge as bool?, so copying a value
        /// between the two needs a conversion.
        /// </summary>
        public int? IsReverseCharge { get; set; }
        public int? Dimension { get; set; }
        public int? MwStI3D { get; set; }
        public int? SondervereinbarungI3D { get; set; }
        public int? Beschaffenheit { get; set; }
        public int? BSEinheitID { get; set; }
        public int? BSGewichtseinheitID { get; set; }
        public int? NebenlagerI3D { get; set; }
        public int? Gebucht { get; set; }
        public int? EKAusAufPosI3D { get; set; }
        public int? AuftragI3D { get; set; }
        public int? GewichtsEinheit { get; set; }
        public int? Masseinheit { get; set; }
        public int? FontColor { get; set; }
        /// <summary>
        /// The UebernommenAus and UebernommenIn pairs each store an I3D and an Art as separate
        /// ints; nothing here requires both parts of a pair to be set together.
        /// </summary>
        public int? UebernommenAusI3D { get; set; }
        public int? UebernommenAusArt { get; set; }
        public int? UebernommenInI3D { get; set; }
        public int? UebernommenInArt { get; set; }
        public int? Status { get; set; }

        public int? Kostenstelle { get; set; }
        public int? Kostentraeger { get; set; }
        public int? AufwandKTO { get; set; }
        public int? Art { get; set; }
        public int? FontStyle { get; set; }
        public int? FontSize { get; set; }
        public int? Visible { get; set; }
        public int? Indent { get; set; }
        public int? StuecklisteI3D { get; set; }
        public int? GrpID { get; set; }
        public int? GrpBegEnd { get; set; }
        public int? BlockID { get; set; }
        public DateTime? LieferDatumSoll { get; set; }
        public DateTime? LieferDatumIst { get; set; }
        public DateTime? LieferscheinDatum { get; set; }

        #region Numbers

        /// <summary>
        /// Menge
        /// </summary>
        public double? Stk { get; set; }
        /// <summary>
        /// Menge is separate from Stk; writing one leaves the other unchanged.
        /// </summary>
        public double? Menge { get; set; }
        public double? StkWareneingang { get; set; }
        /// <summary>
        /// Preis, VKDruck and SummeDruck are stored independently, and nothing recomputes
        /// SummeDruck when the others change.
        /// </summary>
        public double? Preis { get; set; }
        public double? VKDruck { get; set; }
        public double? SummeDruck { get; set; }
        public double? StkBestellt { get; set; }
        public double? GewProEinheit { get; set; }
        public double? BSLaenge { get; set; }
        public double? BSBreite { get; set; }
        public double? BSHoehe { get; set; }
        public double? BSGewicht { get; set; }
        public double? BSGewichtStk { get; set; }
        public double? MwStSatz { get; set; }
        public double? Laenge { get; set; }
        public double? Breite { get; set; }
        public double? Hoehe { get; set; }
        /// <summary>
        /// These are plain per-item values. KalkKopf holds its own Frachtkosten, Versicherung and
        /// distribution fields, and neither class sums item values into the header.
        /// </summary>
        public double? Fracht { get; set; }
        public double? Versicherung { get; set; }

        #endregion

        #region Strings

        /// <summary>
        /// Artikelcode in der Kalkulation
        /// </summary>
        public string Artikelcode { get; set; }
        public string Text { get; set; }
        public string Kreditorcode { get; set; }
        public string Hersteller { get; set; }
        public string Herstellercode { get; set; }
        public string Freitext { get; set; }
        public string WEEE { get; set; }
        public string BestellnrKunde { get; set; }
        public string AuftProj { get; set; }
        public string FontName { get; set; }
        public string LieferscheinNr { get; set; }
        public string BSEinheit { get; set; }
        public string BSGewichtseinheit { get; set; }
        /// <summary>
        /// Abbuchung is a string here, while GutPos declares it as int?.
        /// </summary>
        public string Abbuchung { get; set; }
        public string EANCode { get; set; }
        #endregion
    }
}
