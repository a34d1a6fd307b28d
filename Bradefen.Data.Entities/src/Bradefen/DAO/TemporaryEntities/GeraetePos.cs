/*
 * Holds the columns of one temporary line item for GeraeteKopf, with all members virtual so a
 * subclass can override them. It has no methods; its header collects it in GeraeteKopf.Items, and
 * the only back link is the GeraeteKopfI3D value.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    /// <summary>
    /// Derives from BaseEntity but is not used by any IReceiptTable method shown here, unlike
    /// BestPos2 and GutPos.
    /// </summary>
    public class GeraetePos : BaseEntity
    {
        public virtual string Richtext { get; set; }
        /// <summary>
        /// Unlike most columns here and unlike BestPos2.BestKopfI3D, this is a non-nullable int. A
        /// new instance reads 0, so "no header" and header 0 look the same.
        /// </summary>
        public virtual int GeraeteKopfI3D { get; set; }
        public virtual int? RechPosI3D { get; set; }
        public virtual int? Positionsnummer { get; set; }
        public virtual int? Artikelpos { get; set; }
        public virtual int? Art { get; set; }
        public virtual int? Pos { get; set; }
        public virtual int? VertragArt { get; set; }
        public virtual int? VertragI3D { get; set; }
        /// <summary>
        /// EKBasis and VKBasis are int?, while VKBasisWert further down is double?. These are
        /// separate properties, and no conversion between them happens here.
        /// </summary>
        public virtual int? EKBasis { get; set; }
        public virtual int? VKBasis { get; set; }
        public virtual int? GeraeteBarcodeI3D { get; set; }
        public virtual int? GrpBegEnd { get; set; }
        public virtual int? WEEEPflicht { get; set; }
        public virtual int? BestellPos { get; set; }
        public virtual int? ErloesKTO { get; set; }
        public virtual int? HelpdeskI3D { get; set; }
        public virtual int? Kostenstelle { get; set; }
        public virtual int? Kostentraeger { get; set; }
        public virtual int? NebenlagerI3D { get; set; }
        public virtual int? SondervereinbarungI3D { get; set; }
        /// <summary>
        /// UrsprungI3D, UrsprungNr, Ursprung and Ursprungsart are four independent int? values with
        /// no checks across them.
        /// </summary>
        public virtual int? UrsprungI3D { get; set; }
        public virtual int? UrsprungNr { get; set; }
        public virtual int? Ursprung { get; set; }
        /// <summary>
        /// The name numBarcodes starts in lower case, so name-based mapping must use this exact
        /// spelling.
        /// </summary>
        public virtual int? numBarcodes { get; set; }
        public virtual int? SNStueckliste { get; set; }
        public virtual int? SNStuecklistePos { get; set; }
        public virtual int? Status { get; set; }
        public virtual int? Artikelpositionsart { get; set; }
        public virtual int? Abbuchung { get; set; }
        public virtual int? MwStI3D { get; set; }
        public virtual int? GrpID { get; set; }
        public virtual int? Expanded { get; set; }
        public virtual int? Visible { get; set; }
        public virtual int? Indent { get; set; }
        public virtual int? Farbe { get; set; }
        public virtual int? ArtikelI3D { get; set; }
        public virtual int? Ursprungsart { get; set; }
        public virtual int? Requestnummer { get; set; }
        public virtual int? BearbeiterPersonalI3D { get; set; }
        public virtual int? FontStyle { get; set; }
        public virtual int? FontSize { get; set; }
        public virtual int? FontColor { get; set; }
        public virtual DateTime? Bearbeitungsdatum { get; set; }
        public virtual DateTime? KaufDatum { get; set; }
        /// <summary>
        /// Menge and Stk are separate double? values. Null propagates through C# arithmetic, so a
        /// calculation using a null operand yields null rather than 0.
        /// </summary>
        public virtual double? Menge { get; set; }
        public virtual double? Stk { get; set; }
        public virtual double? EK { get; set; }
        public virtual double? MwStSatz { get; set; }
        public virtual double? Rabatt { get; set; }
        public virtual double? UrsprungEK { get; set; }
        public virtual double? Listenpreis { get; set; }
        public virtual double? EVP { get; set; }
        /// <summary>
        /// SummeDruck, SummeKalk, VKKalk and VKDruck are stored independently; nothing here
        /// recomputes a sum from quantity and price.
        /// </summary>
        public virtual double? SummeDruck { get; set; }
        public virtual double? SummeKalk { get; set; }
        public virtual double? VKKalk { get; set; }
        public virtual double? VKBasisWert { get; set; }
        public virtual double? VKDruck { get; set; }
        /// <summary>
        /// bool? gives three states (true, false, null). A check such as `== true` treats null as
        /// not true.
        /// </summary>
        public virtual bool? IsContractRelevant { get; set; }
        public virtual string Text { get; set; }
        public virtual string Code { get; set; }
        public virtual string FontName { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string Freitext { get; set; }
        public virtual string HerstCode { get; set; }
        public virtual string EKGrund { get; set; }
        public virtual string WEEE { get; set; }
        public virtual string BestellNr { get; set; }
        public virtual string Produktlinie { get; set; }
        public virtual string Kundenkostenstelle { get; set; }
        /// <summary>
        /// Strings may be null or empty, and neither is normalised to the other.
        /// </summary>
        public virtual string UniqAusgleichsArtikelID { get; set; }
    }
}
