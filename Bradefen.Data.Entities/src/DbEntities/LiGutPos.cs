/*
 * Maps one line of a LiGutKopf receipt: article, quantities, price, tax, freight, dimensions,
 * weights, delivery dates, bookkeeping fields and display settings such as font and indentation.
 * The class has no logic. Every property is nullable or a string, so code reading a line has to
 * handle missing values.
 */
using System;
namespace Bradefen.Data.Entities.DbEntities
{
    public class LiGutPos : BaseEntity
    {
        /// <summary>
        /// Kept separate from LiGutKopf.Items; neither class sets it from the other.
        /// </summary>
        public virtual Nullable<int> LiGutKopfI3D { get; set; }
        public virtual Nullable<int> Version { get; set; }
        public virtual Nullable<int> Pos { get; set; }
        public virtual Nullable<int> ArtikelI3D { get; set; }
        /// <summary>
        /// Stk, Menge, StkWareneingang, StkKalkuliert and StkBestellt are separate nullable
        /// doubles, and none of them is computed from another here.
        /// </summary>
        public virtual Nullable<double> Stk { get; set; }
        public virtual Nullable<double> Menge { get; set; }
        public virtual Nullable<double> StkWareneingang { get; set; }
        /// <summary>
        /// Preis, VKDruck and SummeDruck are independent doubles; this class does not derive
        /// SummeDruck from a price times a quantity.
        /// </summary>
        public virtual Nullable<double> Preis { get; set; }
        public virtual Nullable<int> Expanded { get; set; }
        public virtual Nullable<double> VKDruck { get; set; }
        public virtual Nullable<double> SummeDruck { get; set; }
        public virtual Nullable<int> WEEEPflicht { get; set; }
        public virtual Nullable<int> RMAPosI3D { get; set; }
        public virtual Nullable<int> KalkKopfI3D { get; set; }
        public virtual Nullable<double> StkKalkuliert { get; set; }
        public virtual Nullable<double> StkBestellt { get; set; }
        public virtual Nullable<int> Dimension { get; set; }
        public virtual Nullable<double> GewProEinheit { get; set; }
        /// <summary>
        /// The BS dimension and weight values carry their own unit fields, BSEinheit, BSEinheitID,
        /// BSGewichtseinheit and BSGewichtseinheitID. These are separate from Laenge, Breite and
        /// Hoehe, which go with GewichtsEinheit and Masseinheit.
        /// </summary>
        public virtual Nullable<double> BSLaenge { get; set; }
        public virtual Nullable<double> BSBreite { get; set; }
        public virtual Nullable<double> BSHoehe { get; set; }
        public virtual Nullable<double> BSGewicht { get; set; }
        public virtual Nullable<double> BSGewichtStk { get; set; }
        public virtual Nullable<int> MwStI3D { get; set; }
        /// <summary>
        /// MwStSatz is stored as its own value next to MwStI3D; nothing here looks it up from
        /// MwStI3D.
        /// </summary>
        public virtual Nullable<double> MwStSatz { get; set; }
        public virtual Nullable<double> Fracht { get; set; }
        public virtual Nullable<double> Versicherung { get; set; }
        public virtual Nullable<int> SondervereinbarungI3D { get; set; }
        public virtual Nullable<int> Beschaffenheit { get; set; }
        public virtual Nullable<int> BSEinheitID { get; set; }
        public virtual Nullable<int> BSGewichtseinheitID { get; set; }
        public virtual Nullable<int> NebenlagerI3D { get; set; }
        public virtual Nullable<int> Gebucht { get; set; }
        /// <summary>
        /// Target and actual delivery dates are separate nullable values, and either one may be
        /// missing.
        /// </summary>
        public virtual Nullable<System.DateTime> LieferDatumSoll { get; set; }
        public virtual Nullable<System.DateTime> LieferDatumIst { get; set; }
        public virtual Nullable<int> EKAusAufPosI3D { get; set; }
        public virtual Nullable<int> AuftragI3D { get; set; }
        public virtual Nullable<double> Laenge { get; set; }
        public virtual Nullable<double> Breite { get; set; }
        public virtual Nullable<double> Hoehe { get; set; }
        public virtual Nullable<int> GewichtsEinheit { get; set; }
        public virtual Nullable<int> Masseinheit { get; set; }
        public virtual Nullable<int> FontColor { get; set; }
        /// <summary>
        /// UebernommenAus and UebernommenIn each form a pair of an I3D int and an Art int.
        /// </summary>
        public virtual Nullable<int> UebernommenAusI3D { get; set; }
        public virtual Nullable<int> UebernommenAusArt { get; set; }
        public virtual Nullable<int> UebernommenInI3D { get; set; }
        public virtual Nullable<int> UebernommenInArt { get; set; }
        public virtual Nullable<int> Status { get; set; }
        public virtual Nullable<int> Kostenstelle { get; set; }
        public virtual Nullable<int> Kostentraeger { get; set; }
        public virtual Nullable<int> AufwandKTO { get; set; }
        public virtual Nullable<int> Art { get; set; }
        /// <summary>
        /// FontName, FontColor, FontStyle, FontSize, Visible and Indent are stored per line, all as
        /// ints except FontName.
        /// </summary>
        public virtual Nullable<int> FontStyle { get; set; }
        public virtual Nullable<int> FontSize { get; set; }
        public virtual Nullable<int> Visible { get; set; }
        public virtual Nullable<int> Indent { get; set; }
        public virtual Nullable<int> StuecklisteI3D { get; set; }
        /// <summary>
        /// GrpID, GrpBegEnd and BlockID are plain ints with no grouping logic in this class.
        /// </summary>
        public virtual Nullable<int> GrpID { get; set; }
        public virtual Nullable<int> GrpBegEnd { get; set; }
        public virtual Nullable<int> BlockID { get; set; }
        public virtual string Artikelcode { get; set; }
        public virtual string Text { get; set; }
        public virtual string Kreditorcode { get; set; }
        public virtual string Hersteller { get; set; }
        public virtual string Herstellercode { get; set; }
        public virtual string Freitext { get; set; }
        public virtual string WEEE { get; set; }
        public virtual string BestellnrKunde { get; set; }
        public virtual string AuftProj { get; set; }
        public virtual string FontName { get; set; }
        public virtual Nullable<System.DateTime> LieferscheinDatum { get; set; }
        public virtual string LieferscheinNr { get; set; }
        public virtual string BSEinheit { get; set; }
        public virtual string BSGewichtseinheit { get; set; }
        public virtual string Abbuchung { get; set; }
        public virtual string EANCode { get; set; }
        /// <summary>
        /// Nullable, so a line without an ExportDate reads as null rather than a default date.
        /// </summary>
        public virtual Nullable<System.DateTime> ExportDate { get; set; }
    }
}
