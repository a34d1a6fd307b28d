/*
 * Holds the fields of one position as a flat set of auto-properties on top of BaseEntity, with no
 * methods or checks of its own. Callers fill and read the properties directly, and any combination
 * of values can be stored, including ones that contradict each other. Most value-type fields are
 * nullable, so an unset column reads as null rather than zero; GutKopfI3D is the only int that
 * always carries a value.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities;

public class GutPos : BaseEntity
{
    public string? Richtext { get; set; }
    /// <summary>
    /// Declared as plain int, so a new instance holds 0 here until it is assigned, while the
    /// nullable ints around it start as null.
    /// </summary>
    public int GutKopfI3D { get; set; }
    public int? Pos { get; set; }
    public int? ArtikelI3D { get; set; }
    public int? GrpID { get; set; }
    public int? GrpBegEnd { get; set; }
    public int? RabatttextNichtAnzeigen { get; set; }
    public int? ProvisionEmployeeI3D { get; set; }
    public int? ReverseChargeMWSTI3D { get; set; }
    public int? SNStuecklistePos { get; set; }
    public int? VKBasis { get; set; }
    public int? EKBasis { get; set; }
    public int? Status { get; set; }
    public int? Artikelpositionsart { get; set; }
    public int? WertGutschrift { get; set; }
    public int? HelpdeskI3D { get; set; }
    public int? WEEEPflicht { get; set; }
    public int? LieferdatumToDoI3D { get; set; }
    public int? BenachrichtigungsdatumToDoI3D { get; set; }
    public int? numBarcodes { get; set; }
    public int? SNStueckliste { get; set; }
    public int? ErloesKTO { get; set; }
    public int? BestellPos { get; set; }
    public int? SondervereinbarungI3D { get; set; }
    /// <summary>
    /// BSEinheitID and the BSEinheit string, like BSGewichtseinheitID and BSGewichtseinheit, are
    /// independent properties: setting one never updates the other, so callers must keep each pair
    /// in step.
    /// </summary>
    public int? BSEinheitID { get; set; }
    public int? GeraeteBarcodeI3D { get; set; }
    public int? BSGewichtseinheitID { get; set; }
    public int? ZeitI3D { get; set; }
    public int? VertragArt { get; set; }
    public int? Beschaffenheit { get; set; }
    public int? Kostenstelle { get; set; }
    public int? Kostentraeger { get; set; }
    public int? NebenlagerI3D { get; set; }
    /// <summary>
    /// Visible and Expanded are nullable ints, not bools, so any int can be stored; nothing here
    /// limits them to 0 or 1.
    /// </summary>
    public int? Visible { get; set; }
    public int? Indent { get; set; }
    public int? StuecklisteI3D { get; set; }
    public int? KundenRMAI3D { get; set; }
    public int? MwstI3D { get; set; }
    public int? VertragI3D { get; set; }
    public int? UrsprungNr { get; set; }
    public int? Farbe { get; set; }
    public int? FontSize { get; set; }
    public int? FontStyle { get; set; }
    public int? FontColor { get; set; }
    public int? Expanded { get; set; }
    public int? Art { get; set; }
    public int? BlockID { get; set; }
    public int? Abbuchung { get; set; }
    public int? Ursprung { get; set; }
    public int? UrsprungI3D { get; set; }
    public int? UrsprungArt { get; set; }
    public DateTime? Lieferdatum { get; set; }
    public DateTime? Benachrichtigungsdatum { get; set; }
    /// <summary>
    /// Amounts are binary doubles, so 0.1 + 0.2 yields 0.30000000000000004, and equality tests on
    /// these values see such differences.
    /// </summary>
    public double? Stk { get; set; }
    public double? EK { get; set; }
    public double? VKKalk { get; set; }
    public double? Rabatt { get; set; }
    public double? SummeKalk { get; set; }
    public double? VKDruck { get; set; }
    public double? BSHoehe { get; set; }
    public double? BSGewicht { get; set; }
    public double? BSGewichtStk { get; set; }
    public double? EVP { get; set; }
    public double? Listenpreis { get; set; }
    public double? VKBasisWert { get; set; }
    public double? BruttogewichtPro { get; set; }
    public double? SpezGewichtPro { get; set; }
    public double? MengePro { get; set; }
    public double? UrsprungEK { get; set; }
    public double? BSLaenge { get; set; }
    public double? BSBreite { get; set; }
    public double? SummeDruck { get; set; }
    public double? MwstSatz { get; set; }
    public double? LaengePro { get; set; }
    public double? BreitePro { get; set; }
    public double? HoehePro { get; set; }
    public double? NettogewichtPro { get; set; }
    /// <summary>
    /// Code, Text, FontName, WEEE, Produktlinie, Kundenkostenstelle and UniqAusgleichsArtikelID
    /// carry no ?, but nothing here assigns them, so a new instance still holds null in each.
    /// </summary>
    public string Code { get; set; }
    public string? HerstCode { get; set; }
    public string Text { get; set; }
    public string? Freitext { get; set; }
    public string FontName { get; set; }
    public string? KundenRMANummer { get; set; }
    public string WEEE { get; set; }
    public string Produktlinie { get; set; }
    public string Kundenkostenstelle { get; set; }
    public string UniqAusgleichsArtikelID { get; set; }
    /// <summary>
    /// Bestellnummer and BestellNr are separate properties; a value written to one is not visible
    /// through the other.
    /// </summary>
    public string? Bestellnummer { get; set; }
    public string? BestellNr { get; set; }
    public string? EKGrund { get; set; }
    public string? BSEinheit { get; set; }
    public string? BSGewichtseinheit { get; set; }
    public string? EANCode { get; set; }
    /// <summary>
    /// IsBillingPartList and IsReverseCharge are nullable bools with three states: true, false and
    /// null for unset. IsReverseCharge is not derived from ReverseChargeMWSTI3D.
    /// </summary>
    public bool? IsBillingPartList { get; set; }
    public int? ReceiptItemServiceArticleClassificationI3D { get; set; }
    public bool? IsReverseCharge { get; set; }
    public int? RMAItemI3D { get; set; }
}
