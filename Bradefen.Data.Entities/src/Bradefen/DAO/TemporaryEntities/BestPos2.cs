/*
 * Holds the columns of one temporary line item as nullable properties. BestKopf2 owns these in its
 * Items list and accepts them back in RemoveItem through a cast from BaseEntity. The class has no
 * methods and holds no reference back to its header.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Derives from BaseEntity, which is what lets BestKopf2.GetReceiptItems upcast these to
    /// BaseEntity and RemoveItem downcast them again.
    /// </summary>
    public class BestPos2 : BaseEntity
    {
        /// <summary>
        /// The only link to a header is this nullable int. Nothing in this class ties it to the
        /// BestKopf2 whose Items list holds the object, so the two are kept in step only by
        /// whatever code fills them.
        /// </summary>
        public int? BestKopfI3D { get; set; }
        public int? Version { get; set; }
        /// <summary>
        /// Pos is int? and may be null, so code that orders items by it must decide where null
        /// entries go.
        /// </summary>
        public int? Pos { get; set; }
        public int? ArtikelI3D { get; set; }
        public int? Expanded { get; set; }
        public int? LieferantenCodeI3D { get; set; }
        public int? RMAPosI3D { get; set; }
        public int? RabattArt { get; set; }
        public int? RabattTextAnzeigen { get; set; }
        public int? AufPosI3D { get; set; }
        public int? MwStI3D { get; set; }
        public int? Beschaffenheit { get; set; }
        public int? BSEinheitID { get; set; }
        public int? SondervereinbarungI3D { get; set; }
        public int? BSGewichtseinheitID { get; set; }
        public int? WEEEPflicht { get; set; }
        public int? EKAusAufPosI3D { get; set; }
        public int? AuftragI3D { get; set; }
        public int? Kostentraeger { get; set; }
        public int? GewichtsEinheit { get; set; }
        public int? Masseinheit { get; set; }
        public int? Dimension { get; set; }
        public int? UebernommenAusI3D { get; set; }
        public int? UebernommenAusArt { get; set; }
        public int? UebernommenInI3D { get; set; }
        public int? UebernommenInArt { get; set; }
        public int? Status { get; set; }
        public int? NebenlagerI3D { get; set; }
        public int? Kostenstelle { get; set; }
        public int? AufwandKTO { get; set; }
        public int? Art { get; set; }
        /// <summary>
        /// FontStyle, FontSize and FontColor are plain int? values. No validation or range check
        /// happens here.
        /// </summary>
        public int? FontStyle { get; set; }
        public int? FontSize { get; set; }
        public int? FontColor { get; set; }
        public int? Visible { get; set; }
        public int? Indent { get; set; }
        public int? StuecklisteI3D { get; set; }
        public int? GrpID { get; set; }
        public int? GrpBegEnd { get; set; }
        public int? BlockID { get; set; }
        /// <summary>
        /// These DateTime? fields carry no time-zone offset, so comparing a value from one source
        /// with a value from another assumes both use the same clock.
        /// </summary>
        public DateTime? LieferDatumSoll { get; set; }
        public DateTime? LieferDatumIst { get; set; }
        public DateTime? TestDatum { get; set; }

        /// <summary>
        /// Quantity-like and amount-like columns from here on are double?. Null differs from 0, and
        /// arithmetic with a null operand in C# yields null rather than 0.
        /// </summary>
        public double? Stk { get; set; }
        public double? StkGeliefert { get; set; }
        public double? Menge { get; set; }
        public double? Preis { get; set; }
        public double? VKDruck { get; set; }
        public double? SummeDruck { get; set; }
        public double? RabattGrundbetrag { get; set; }
        /// <summary>
        /// RabattGrundbetrag, RabattSatz and RabattBetrag are stored independently; nothing in this
        /// class computes one from the others.
        /// </summary>
        public double? RabattSatz { get; set; }
        public double? RabattBetrag { get; set; }
        public double? EKBasis { get; set; }
        public double? Verpackungsmenge { get; set; }
        public double? BSBreite { get; set; }
        public double? BSHoehe { get; set; }
        public double? BSGewicht { get; set; }
        public double? BSGewichtStk { get; set; }
        public double? StkBenoetigt { get; set; }
        public double? Zulauf { get; set; }
        public double? MwStSatz { get; set; }
        public double? Laenge { get; set; }
        public double? Breite { get; set; }
        public double? Hoehe { get; set; }
        public double? GewProEinheit { get; set; }
        public double? BSLaenge { get; set; }

        /// <summary>
        /// String columns may be null as well as empty, and this class does not normalise one into
        /// the other.
        /// </summary>
        public string EOrderPos { get; set; }
        public string Artikelcode { get; set; }
        public string Text { get; set; }
        public string Kreditorcode { get; set; }
        public string Hersteller { get; set; }
        public string Herstellercode { get; set; }
        public string WEEE { get; set; }
        public string BestellnrKunde { get; set; }
        public string AuftProj { get; set; }
        public string AbsageGrund { get; set; }
        public string RabattText { get; set; }
        public string Bestellinformation { get; set; }
        public string Freitext { get; set; }
        public string FontName { get; set; }
        public string BSEinheit { get; set; }
        public string BSGewichtseinheit { get; set; }
        public string Abbuchung { get; set; }
        public string EANCode { get; set; }
    }
}
