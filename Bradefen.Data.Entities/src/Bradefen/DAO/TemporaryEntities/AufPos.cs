/*
 * Holds one AufPos record as settable properties with no behaviour of its own. Instances sit in
 * AufKopf.Items, and AufKopf.GetReceiptItems hands them out as BaseEntity. AufKopfI3D is a
 * non-nullable int, so a fresh instance reads 0 there, while nearly all other value fields are
 * nullable. The set largely mirrors AngPos but adds its own quantity, origin and date fields, and
 * differs from it in a few types and spellings.
 */
using Bradefen.Data.Entities;

namespace Bradefen.DAO.TemporaryEntities
{
    public class AufPos : BaseEntity
    {
        public string Richtext { get; set; }
        /// <summary>
        /// Defaults to 0. Adding an instance to an AufKopf's Items does not set it, so it keeps
        /// whatever the caller assigned.
        /// </summary>
        public int AufKopfI3D { get; set; }
        public int? Pos { get; set; }
        public int? ArtikelI3D { get; set; }
        public int? GrpID { get; set; }
        public int? GrpBegEnd { get; set; }
        public int? ReverseChargeMWSTI3D { get; set; }
        public int? VKBasis { get; set; }
        public int? EKBasis { get; set; }
        public int? RMAPosI3D { get; set; }
        public int? HerstellerI3D { get; set; }
        public int? RabatttextNichtAnzeigen { get; set; }
        public int? ProvisionEmployeeI3D { get; set; }
        public int? WEEEPflicht { get; set; }
        public int? LieferdatumToDoI3D { get; set; }
        public int? BenachrichtigungsdatumToDoI3D { get; set; }
        public int? numBarcodes { get; set; }
        public int? SNStueckliste { get; set; }
        public int? SNStuecklistePos { get; set; }
        /// <summary>
        /// OriginalI3D and the Ursprung fields exist only here and not on AngPos, so nothing on an
        /// AngPos can fill them by a name match.
        /// </summary>
        public int? OriginalI3D { get; set; }
        public int? UrsprungArt { get; set; }
        public int? UrsprungI3D { get; set; }
        public int? UrsprungPosI3D { get; set; }
        public int? Artikelpositionsart { get; set; }
        public int? HelpdeskI3D { get; set; }
        public int? ErloesKTO { get; set; }
        public int? BestellPos { get; set; }
        public int? SondervereinbarungI3D { get; set; }
        public int? BSEinheitID { get; set; }
        public int? GeraeteBarcodeI3D { get; set; }
        public int? BSGewichtseinheitID { get; set; }
        public int? ZeitI3D { get; set; }
        public int? VertragArt { get; set; }
        public int? Beschaffenheit { get; set; }
        public int? Kostenstelle { get; set; }
        public int? Kostentraeger { get; set; }
        public int? NebenlagerI3D { get; set; }
        public int? Visible { get; set; }
        public int? Indent { get; set; }
        public int? StuecklisteI3D { get; set; }
        public int? VertragI3D { get; set; }
        public int? Import { get; set; }
        /// <summary>
        /// MwstI3D here versus MwstI3d on AngPos; case-sensitive name matching treats them as
        /// different properties.
        /// </summary>
        public int? MwstI3D { get; set; }
        public int? RechLiefArt { get; set; }
        public int? Farbe { get; set; }
        public int? FontStyle { get; set; }
        public int? FontSize { get; set; }
        public int? FontColor { get; set; }
        /// <summary>
        /// Expanded is int? here but bool? on AngPos, so an assignment between the two does not
        /// compile without a conversion.
        /// </summary>
        public int? Expanded { get; set; }
        public int? Art { get; set; }
        /// <summary>
        /// BlockId here versus BlockID on AngPos, the same case mismatch as MwstI3D.
        /// </summary>
        public int? BlockId { get; set; }
        public int? Abbuchung { get; set; }
        public int? Status { get; set; }
        public int? UrsprungAngNr { get; set; }
        public int? RechLiefNr { get; set; }
        public System.DateTime? Lieferdatum { get; set; }
        public System.DateTime? Benachrichtigungsdatum { get; set; }
        public double? Stk { get; set; }
        public double? Kommisioniert { get; set; }
        /// <summary>
        /// Liefermenge and Liefermenge_Old are separate double? values, and nothing in this class
        /// copies one into the other when either is set.
        /// </summary>
        public double? Liefermenge { get; set; }
        public double? Liefermenge_Old { get; set; }
        public double? EK { get; set; }
        public double? VKKalk { get; set; }
        public double? Rabatt { get; set; }
        public double? EVP { get; set; }
        public double? Listenpreis { get; set; }
        public double? VKBasisWert { get; set; }
        public double? EkStkGebucht { get; set; }
        public double? EKStkBestellt { get; set; }
        public double? BSLaenge { get; set; }
        public double? BSBreite { get; set; }
        public double? BSHoehe { get; set; }
        public double? BSGewicht { get; set; }
        public double? BSGewichtStk { get; set; }
        public double? HoehePro { get; set; }
        public double? NettogewichtPro { get; set; }
        public double? BruttogewichtPro { get; set; }
        public double? SpezGewichtPro { get; set; }
        public double? MengePro { get; set; }
        public double? UrsprungEK { get; set; }
        public double? SummeKalk { get; set; }
        public double? VKDruck { get; set; }
        public double? SummeDruck { get; set; }
        public double? MwstSatz { get; set; }
        public double? LaengePro { get; set; }
        public double? BreitePro { get; set; }
        public string Code { get; set; }
        public string HerstCode { get; set; }
        public string Text { get; set; }
        public string Freitext { get; set; }
        public string FontName { get; set; }
        /// <summary>
        /// Bestellnummer and BestellNr are two independent strings, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Bestellnummer { get; set; }
        public string Produktlinie { get; set; }
        public string Bestellinformation { get; set; }
        public string UniqAusgleichsArtikelID { get; set; }
        public string Kundenkostenstelle { get; set; }
        public string BestellNr { get; set; }
        public string EKGrund { get; set; }
        public string BSEinheit { get; set; }
        public string BSGewichtseinheit { get; set; }
        public string EANCode { get; set; }
        public string WEEE { get; set; }
        public bool? IsBillingPartList { get; set; }
        public int? PurchasePriceSupplierI3D { get; set; }
        public string InternalNote { get; set; }
        /// <summary>
        /// This is a non-nullable decimal that reads 0 when unset, and mixing it with the double?
        /// quantities needs an explicit cast.
        /// </summary>
        public decimal PlannedDurationInHours { get; set; }
        public System.DateTime? LizenzDatum { get; set; }
        /// <summary>
        /// Direktlieferung is bool? here, while AufKopf has an int? of the same name, so values
        /// passed between an AufKopf and its items need a conversion.
        /// </summary>
        public bool? Direktlieferung { get; set; }
        public bool? IsReverseCharge { get; set; }
        /// <summary>
        /// isLeasing and isService are int? here, as on AngPos, while AufKopf instead has Leasing
        /// and Service as int? fields without the lowercase prefix.
        /// </summary>
        public int? isLeasing { get; set; }
        public int? isService { get; set; }
    }
}
