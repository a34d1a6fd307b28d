/*
 * Defines the element type of AbholKopf.Items: a flat record of ids, flags, quantities, prices,
 * dimensions and texts with no behavior of its own. A position leaves its header only through
 * AbholKopf.RemoveItem, which detaches it from that list and touches none of its fields.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.DAO.TemporaryEntities;
public class AbholPos : BaseEntity
{
    /// <summary>
    /// Declared string? and not initialized, so null is an expected value here, unlike the null!
    /// strings further down.
    /// </summary>
    public string? Richtext { get; set; }

    /// <summary>
    /// Unlike the other ids this is a plain int, so a new position reads 0 here until assigned.
    /// AbholKopf.RemoveItem does not reset it when it drops the position from Items.
    /// </summary>
    public int AbholKopfI3D { get; set; }

    public int? Pos { get; set; }

    public int? ArtikelI3D { get; set; }

    public int? GrpID { get; set; }

    public int? GrpBegEnd { get; set; }

    public int? Artikelpositionsart { get; set; }

    public int? RabattTextNichtAnzeigen { get; set; }

    public int? numBarcodes { get; set; }

    public int? SNStueckliste { get; set; }

    public int? SNStuecklistePos { get; set; }

    public int? VKBasis { get; set; }

    public int? EKBasis { get; set; }

    public int? RMAPosI3D { get; set; }

    public int? BSGewichtseinheitID { get; set; }

    public int? OriginalI3D { get; set; }

    public int? HelpdeskI3D { get; set; }

    public int? WEEEPflicht { get; set; }

    public int? LieferdatumToDoI3D { get; set; }

    public int? BenachrichtigungsdatumToDoI3D { get; set; }

    public int? NebenlagerI3D { get; set; }

    public int? ErloesKTO { get; set; }

    public int? BestellPos { get; set; }

    public int? SondervereinbarungI3D { get; set; }

    public int? BSEinheitID { get; set; }

    public int? GeraeteBarcodeI3D { get; set; }

    public int? VertragI3D { get; set; }

    public int? ZeitI3D { get; set; }

    public int? VertragArt { get; set; }

    public int? Beschaffenheit { get; set; }

    public int? Kostenstelle { get; set; }

    public int? Kostentraeger { get; set; }

    public int? Expanded { get; set; }

    public int? Visible { get; set; }

    public int? Indent { get; set; }

    public int? StuecklisteI3D { get; set; }

    public int? KundenRMAI3D { get; set; }

    public int? MwstI3D { get; set; }

    public int? UrsprungArt { get; set; }

    public int? UrsprungLiefNr { get; set; }

    public int? Farbe { get; set; }

    public int? FontStyle { get; set; }

    public int? FontSize { get; set; }

    public int? FontColor { get; set; }

    public int? Art { get; set; }

    public int? BlockId { get; set; }

    public int? Abbuchung { get; set; }

    public int? Status { get; set; }

    public int? Ursprung { get; set; }

    public int? UrsprungI3D { get; set; }

    public DateTime? Lieferdatum { get; set; }

    public DateTime? Benachrichtigungsdatum { get; set; }

    /// <summary>
    /// Quantities and prices are double?, so sums over positions carry binary rounding: 0.1 + 0.2
    /// evaluates to 0.30000000000000004. A null operand also makes a lifted + return null for the
    /// whole result.
    /// </summary>
    public double? Stk { get; set; }

    public double? Liefermenge { get; set; }

    public double? EK { get; set; }

    public double? VKKalk { get; set; }

    public double? Rabatt { get; set; }

    public double? SummeKalk { get; set; }

    public double? VKBasisWert { get; set; }

    public double? BSBreite { get; set; }

    public double? BSHoehe { get; set; }

    public double? BSGewicht { get; set; }

    public double? BSGewichtStk { get; set; }

    public double? EVP { get; set; }

    public double? Listenpreis { get; set; }

    public double? NettogewichtPro { get; set; }

    public double? BruttogewichtPro { get; set; }

    public double? SpezGewichtPro { get; set; }

    public double? MengePro { get; set; }

    public double? UrsprungEK { get; set; }

    public double? BSLaenge { get; set; }

    public double? VKDruck { get; set; }

    public double? SummeDruck { get; set; }

    public double? MwstSatz { get; set; }

    public double? LaengePro { get; set; }

    public double? BreitePro { get; set; }

    public double? HoehePro { get; set; }

    /// <summary>
    /// Code and the other strings initialized with null! are null until assigned, despite their
    /// non-nullable type.
    /// </summary>
    public string Code { get; set; } = null!;

    public string HerstCode { get; set; } = null!;

    public string Text { get; set; } = null!;

    public string Freitext { get; set; } = null!;

    public string FontName { get; set; } = null!;

    public string KundenRMANummer { get; set; } = null!;

    public string WEEE { get; set; } = null!;

    public string Produktlinie { get; set; } = null!;

    public string Kundenkostenstelle { get; set; } = null!;

    public string UniqAusgleichsArtikelID { get; set; } = null!;

    /// <summary>
    /// Bestellnummer and BestellNr are two independent properties, and nothing here keeps them
    /// equal.
    /// </summary>
    public string Bestellnummer { get; set; } = null!;

    public string BestellNr { get; set; } = null!;

    public string EKGrund { get; set; } = null!;

    public string BSEinheit { get; set; } = null!;

    public string BSGewichtseinheit { get; set; } = null!;

    public string EANCode { get; set; } = null!;

    /// <summary>
    /// IsBillingPartList and IsReverseCharge are bool?, whereas the flag-like fields above are
    /// int?; null, false and true are three distinct states here.
    /// </summary>
    public bool? IsBillingPartList { get; set; }


    public bool? IsReverseCharge { get; set; }
}
