/*
 * Holds one position row as a flat bag of settable properties with no behaviour of its own beyond
 * what BaseEntity supplies. Every value-typed property is nullable, so an unset column reads as
 * null rather than zero, and callers must test HasValue before using it. Integer ids,
 * integer-coded fields, dates, double quantities and prices, and free strings sit side by side.
 * Several string properties carry the LogIgnored attribute; the numeric ones carry none.
 */
namespace Bradefen.DAO.TemporaryEntities
{
    using System;
    using Bradefen.Data.Entities;

    public class WarePos : BaseEntity
    {
        /// <summary>
        /// Ids ending in I3D are plain int? values, not navigation objects, so the referenced rows
        /// must be resolved separately by whoever reads them.
        /// </summary>
        public Nullable<int> WareKopfI3D { get; set; }
        public Nullable<int> Version { get; set; }
        public Nullable<int> Pos { get; set; }
        public Nullable<int> ArtikelI3D { get; set; }
        public Nullable<int> Expanded { get; set; }
        public Nullable<int> BSEinheitID { get; set; }
        public Nullable<int> SondervereinbarungI3D { get; set; }
        public Nullable<int> BSGewichtseinheitID { get; set; }
        public Nullable<int> WEEEPflicht { get; set; }
        public Nullable<int> RMAPosI3D { get; set; }
        /// <summary>
        /// IsReverseCharge, like Expanded and Visible, is int? rather than bool, so it can hold
        /// null or any integer, and null stays distinct from an explicit 0.
        /// </summary>
        public Nullable<int> IsReverseCharge { get; set; }
        public Nullable<int> Kostentraeger { get; set; }
        public Nullable<int> GewichtsEinheit { get; set; }
        public Nullable<int> Masseinheit { get; set; }
        public Nullable<int> Dimension { get; set; }
        public Nullable<int> MwStI3D { get; set; }
        public Nullable<int> Beschaffenheit { get; set; }
        public Nullable<int> BarcodeStatus { get; set; }
        public Nullable<int> NumBarcodes { get; set; }
        public Nullable<int> Gebucht { get; set; }
        public Nullable<int> EKAusAufPosI3D { get; set; }
        public Nullable<int> AuftragI3D { get; set; }
        public Nullable<int> EDI1PosI3D { get; set; }
        public Nullable<int> UebernommenAusI3D { get; set; }
        public Nullable<int> UebernommenAusArt { get; set; }
        public Nullable<int> UebernommenInI3D { get; set; }
        public Nullable<int> UebernommenInArt { get; set; }

        /// <summary>
        /// There are three separate delivery dates: LieferDatumSoll here, and LieferDatumIst and
        /// Lieferdatum further down. Each is independently nullable, so any combination may be set.
        /// </summary>
        public Nullable<System.DateTime> LieferDatumSoll { get; set; }
        public Nullable<int> Status { get; set; }
        /// <summary>
        /// LogIgnored marks this string. The same attribute is on Text, Kreditorcode, Hersteller,
        /// Freitext, WEEE, FontName, LieferscheinNr and Herstellercode, but not on BestellnrKunde,
        /// AuftProj, BSEinheit, BSGewichtseinheit, Abbuchung or EANCode.
        /// </summary>
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Artikelcode { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Text { get; set; }
        public Nullable<System.DateTime> LieferDatumIst { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Kreditorcode { get; set; }
        public Nullable<System.DateTime> Lieferdatum { get; set; }
        public Nullable<int> NebenlagerI3D { get; set; }
        public Nullable<int> Kostenstelle { get; set; }
        public Nullable<int> AufwandKTO { get; set; }
        /// <summary>
        /// Quantities and prices from here on are double?, so arithmetic on them follows binary
        /// floating-point rounding; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        public Nullable<double> Stk { get; set; }
        public Nullable<double> Menge { get; set; }
        public Nullable<double> StkBestellt { get; set; }
        public Nullable<double> StkKalkuliert { get; set; }
        public Nullable<double> MengeBestellt { get; set; }
        public Nullable<double> Preis { get; set; }
        public Nullable<double> GewProEinheit { get; set; }
        public Nullable<double> BSLaenge { get; set; }
        public Nullable<double> BSBreite { get; set; }
        public Nullable<double> BSHoehe { get; set; }
        public Nullable<double> BSGewicht { get; set; }
        public Nullable<double> BSGewichtStk { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Hersteller { get; set; }
        public Nullable<double> VKDruck { get; set; }
        public Nullable<double> SummeDruck { get; set; }
        public Nullable<double> MwStSatz { get; set; }
        public Nullable<double> Laenge { get; set; }
        public Nullable<double> Breite { get; set; }
        public Nullable<double> Hoehe { get; set; }
        public Nullable<int> Art { get; set; }
        public Nullable<int> FontStyle { get; set; }
        public Nullable<int> FontSize { get; set; }
        public Nullable<int> FontColor { get; set; }
        public Nullable<int> Visible { get; set; }
        public Nullable<int> Indent { get; set; }
        public Nullable<int> StuecklisteI3D { get; set; }
        public Nullable<int> GrpID { get; set; }
        public Nullable<int> GrpBegEnd { get; set; }
        public Nullable<int> BlockID { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Freitext { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string WEEE { get; set; }
        public string BestellnrKunde { get; set; }
        public string AuftProj { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string FontName { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string LieferscheinNr { get; set; }
        [Bradefen.Common.Content.Data.Attributes.LogIgnored]
        public string Herstellercode { get; set; }
        /// <summary>
        /// BSEinheit and BSGewichtseinheit hold text next to the int? properties BSEinheitID and
        /// BSGewichtseinheitID. They are separate properties, so setting one does not change the
        /// other.
        /// </summary>
        public string BSEinheit { get; set; }
        public string BSGewichtseinheit { get; set; }
        public string Abbuchung { get; set; }
        public string EANCode { get; set; }
        /// <summary>
        /// Only forwards to BaseEntity's parameterless constructor, so every declared property
        /// starts as null.
        /// </summary>
        public WarePos() : base()
        {
        }
    }
}
