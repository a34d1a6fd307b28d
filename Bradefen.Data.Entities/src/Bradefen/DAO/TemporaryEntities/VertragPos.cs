/*
 * Holds one position row as flat settable properties with no behaviour of its own; VertragKopf
 * keeps these rows in its Items list and hands them out as BaseEntity through GetReceiptItems, and
 * its RemoveItem casts back to this type to drop one.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.DAO.TemporaryEntities;

/// <summary>
/// Deriving from BaseEntity is what lets VertragKopf.GetReceiptItems cast its Items to BaseEntity
/// without failure.
/// </summary>
public class VertragPos : BaseEntity
{
    /// <summary>
    /// Richtext and the other string properties start as null on a new instance.
    /// </summary>
    public string Richtext { get; set; }
    /// <summary>
    /// VertragKopfI3D is the only non-nullable number here, so an unset value reads as 0 rather
    /// than null and cannot be told apart from an explicit 0; all other ids below are int?.
    /// </summary>
    public int VertragKopfI3D { get; set; }
    public int? Pos { get; set; }
    public int? ArtikelI3D { get; set; }
    public int? GrpID { get; set; }
    public int? GrpBegEnd { get; set; }
    public int? EKBasis { get; set; }
    public int? Status { get; set; }
    public int? Artikelpositionsart { get; set; }
    public int? ProvisionEmployeeI3D { get; set; }
    public int? BenachrichtigungsdatumToDoI3D { get; set; }
    public int? SNStueckliste { get; set; }
    public int? SNStuecklistePos { get; set; }
    public int? GeraeteKopfI3D { get; set; }
    public int? OriginalI3D { get; set; }
    public int? VKBasis { get; set; }
    public int? GeraeteBarcodeI3D { get; set; }
    public int? BSGewichtseinheitID { get; set; }
    public int? VertragI3DAutoRechnung { get; set; }
    public int? HelpdeskI3D { get; set; }
    public int? WEEEPflicht { get; set; }
    public int? LieferdatumToDoI3D { get; set; }
    public int? Kostentraeger { get; set; }
    public int? NebenlagerI3D { get; set; }
    public int? ErloesKTO { get; set; }
    public int? BestellPos { get; set; }
    public int? SondervereinbarungI3D { get; set; }
    public int? BSEinheitID { get; set; }
    public int? MwstI3D { get; set; }
    public int? VertragI3D { get; set; }
    public int? ZeitI3D { get; set; }
    public int? VertragArt { get; set; }
    public int? Beschaffenheit { get; set; }
    public int? Kostenstelle { get; set; }
    public int? FontColor { get; set; }
    public int? Expanded { get; set; }
    public int? Visible { get; set; }
    public int? Indent { get; set; }
    public int? StuecklisteI3D { get; set; }
    public int? Import { get; set; }
    public int? UrsprungNr { get; set; }
    public int? GutAbholArt { get; set; }
    public int? GutAbholNr { get; set; }
    public int? Farbe { get; set; }
    public int? FontStyle { get; set; }
    public int? FontSize { get; set; }
    public int? Art { get; set; }
    public int? BlockID { get; set; }
    public int? Abbuchung { get; set; }
    public int? Ursprung { get; set; }
    public int? UrsprungI3D { get; set; }
    public int? UrsprungArt { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public DateTime? Benachrichtigungsdatum { get; set; }
    /// <summary>
    /// Stk and the other quantities and prices are double?, so products such as Stk times a price
    /// carry binary rounding; nothing here derives SummeKalk or SummeDruck from them, and each is
    /// set independently.
    /// </summary>
    public double? Stk { get; set; }
    public double? EK { get; set; }
    public double? VKKalk { get; set; }
    public double? Rabatt { get; set; }
    public double? SummeKalk { get; set; }
    public double? VKDruck { get; set; }
    public double? StkStaffelpreis { get; set; }
    public double? VKKalkStaffelpreis { get; set; }
    public double? EVP { get; set; }
    public double? Listenpreis { get; set; }
    public double? VKBasisWert { get; set; }
    public double? BSBreite { get; set; }
    public double? BSHoehe { get; set; }
    public double? BSGewicht { get; set; }
    public double? BSGewichtStk { get; set; }
    /// <summary>
    /// The Storno values are plain properties kept apart from Stk and SummeKalk; nothing here
    /// subtracts one from the other.
    /// </summary>
    public double? StkStorno { get; set; }
    public double? SummeKalkStorno { get; set; }
    public double? NettogewichtPro { get; set; }
    public double? BruttogewichtPro { get; set; }
    public double? SpezGewichtPro { get; set; }
    public double? MengePro { get; set; }
    public double? UrsprungEK { get; set; }
    public double? BSLaenge { get; set; }
    public double? SummeDruck { get; set; }
    public double? MwstSatz { get; set; }
    public double? numGutAbhol { get; set; }
    public double? LaengePro { get; set; }
    public double? BreitePro { get; set; }
    public double? HoehePro { get; set; }
    public string Code { get; set; }
    public string HerstCode { get; set; }
    public string Text { get; set; }
    public string Freitext { get; set; }
    public string FontName { get; set; }
    public string Bestellnummer { get; set; }
    public string Produktlinie { get; set; }
    public string Kundenkostenstelle { get; set; }
    public string UniqAusgleichsArtikelID { get; set; }
    public string BestellNr { get; set; }
    public string EKGrund { get; set; }
    public string BSEinheit { get; set; }
    public string BSGewichtseinheit { get; set; }
    public string EANCode { get; set; }
    public string WEEE { get; set; }
    /// <summary>
    /// IsBillingPartList is a three-state bool?: null on a new instance, distinct from an explicit
    /// false.
    /// </summary>
    public bool? IsBillingPartList { get; set; }
    /// <summary>
    /// BillingDateFrom and BillingDateTo are unchecked, so a To before From is stored as is.
    /// </summary>
    public DateTime? BillingDateFrom { get; set; }
    public DateTime? BillingDateTo { get; set; }
}
