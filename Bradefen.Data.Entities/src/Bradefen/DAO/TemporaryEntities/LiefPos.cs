/*
 * Declares a flat row shape tagged with the table name LiefPos. It is a BaseEntity subclass made
 * only of auto-properties, with no behaviour of its own, so any loading, saving, defaulting or
 * validation happens in the code that uses it. Every value-type property is nullable except
 * LiefKopfI3D, so an unset column stays null rather than taking a type default. Nothing here links
 * it to other classes beyond the plain int key values it stores.
 */
namespace Bradefen.DAO.TemporaryEntities
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Bradefen.Data.Entities;

    /// <summary>
    /// The table name comes only from this attribute argument, so renaming the class leaves the
    /// table binding unchanged.
    /// </summary>
    [Entity(TableName = "LiefPos")]
    public class LiefPos : BaseEntity
    {
        public string Richtext { get; set; }
        /// <summary>
        /// This is a plain int, unlike the other keys ending in I3D, so it can never be null. A new
        /// instance holds 0 until it is set, and an unset value cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public int LiefKopfI3D { get; set; }
        /// <summary>
        /// Pos is nullable, so an instance may carry no position number at all, and code that
        /// orders or numbers positions sees null for such rows.
        /// </summary>
        public int? Pos { get; set; }
        public int? ArtikelI3D { get; set; }
        public string Code { get; set; }
        public string HerstCode { get; set; }
        public string Text { get; set; }
        public string Freitext { get; set; }
        public int? GrpID { get; set; }
        public int? GrpBegEnd { get; set; }
        public int? ProvisionEmployeeI3D { get; set; }
        public int? NoCalculateTime { get; set; }
        public int? ReverseChargeMWSTI3D { get; set; }
        public int? SNStuecklistePos { get; set; }
        public int? RMAPosI3D { get; set; }
        public int? VKBasis { get; set; }
        public int? EKBasis { get; set; }
        /// <summary>
        /// Flag-like values such as this one are held as int? rather than bool?, so they can be
        /// null or any integer, not only 0 and 1.
        /// </summary>
        public int? Artikelpositionsart { get; set; }
        public int? RabatttextNichtAnzeigen { get; set; }
        public int? HelpdeskI3D { get; set; }
        public int? WEEEPflicht { get; set; }
        public int? LieferdatumToDoI3D { get; set; }
        public int? BenachrichtigungsdatumToDoI3D { get; set; }
        public int? numBarcodes { get; set; }
        public int? SNStueckliste { get; set; }
        public int? SondervereinbarungI3D { get; set; }
        public int? BSEinheitID { get; set; }
        public int? GeraeteBarcodeI3D { get; set; }
        public int? BSGewichtseinheitID { get; set; }
        public int? Abbuchung { get; set; }
        public int? OriginalI3D { get; set; }
        public int? Beschaffenheit { get; set; }
        public int? Kostenstelle { get; set; }
        public int? Kostentraeger { get; set; }
        public int? NebenlagerI3D { get; set; }
        public int? ErloesKTO { get; set; }
        public int? BestellPos { get; set; }
        public int? StuecklisteI3D { get; set; }
        public int? Import { get; set; }
        public int? MwstI3D { get; set; }
        public int? VertragI3D { get; set; }
        public int? ZeitI3D { get; set; }
        public int? VertragArt { get; set; }
        public int? FontStyle { get; set; }
        public int? FontSize { get; set; }
        public int? FontColor { get; set; }
        public int? Expanded { get; set; }
        public int? Visible { get; set; }
        public int? Indent { get; set; }
        public int? UrsprungNr { get; set; }
        public int? UrsprungArt { get; set; }
        public int? RechLiefNr { get; set; }
        public int? RechLiefArt { get; set; }
        public int? AbholNr { get; set; }
        public int? Farbe { get; set; }
        public int? Art { get; set; }
        public int? BlockId { get; set; }
        public int? Abbruch { get; set; }
        public int? Status { get; set; }
        public int? Ursprung { get; set; }
        public int? UrsprungI3D { get; set; }
        /// <summary>
        /// These dates are DateTime? with no time-zone information in the type, so whoever assigns
        /// them decides their Kind.
        /// </summary>
        public DateTime? Lieferdatum { get; set; }
        public DateTime? Benachrichtigungsdatum { get; set; }
        /// <summary>
        /// Quantities, prices and measurements are double?, so totals built from them carry binary
        /// floating-point rounding; for example, 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
        public double? Stk { get; set; }
        public double? EK { get; set; }
        public double? VKKalk { get; set; }
        public double? Rabatt { get; set; }
        public double? SummeKalk { get; set; }
        public double? VKDruck { get; set; }
        public double? Listenpreis { get; set; }
        public double? VKBasisWert { get; set; }
        public double? BSLaenge { get; set; }
        public double? BSBreite { get; set; }
        public double? BSHoehe { get; set; }
        public double? BSGewicht { get; set; }
        public double? BSGewichtStk { get; set; }
        public double? EVP { get; set; }
        public double? HoehePro { get; set; }
        public double? NettogewichtPro { get; set; }
        public double? BruttogewichtPro { get; set; }
        public double? SpezGewichtPro { get; set; }
        public double? MengePro { get; set; }
        public double? UrsprungEK { get; set; }
        public double? SummeDruck { get; set; }
        public double? MwstSatz { get; set; }
        /// <summary>
        /// numAbhol and numAbhol_Old are two independent properties. Nothing in this class keeps
        /// them in step, so copying one into the other is left to the caller.
        /// </summary>
        public double? numAbhol { get; set; }
        public double? numAbhol_Old { get; set; }
        public double? Ausgeliefert { get; set; }
        public double? LaengePro { get; set; }
        public double? BreitePro { get; set; }
        public string FontName { get; set; }
        public string Bestellnummer { get; set; }
        public string Produktlinie { get; set; }
        public string UniqAusgleichsArtikelID { get; set; }
        public string Kundenkostenstelle { get; set; }
        public string Bestellinformation { get; set; }
        public string BestellNr { get; set; }
        public string EKGrund { get; set; }
        public string BSEinheit { get; set; }
        public string BSGewichtseinheit { get; set; }
        public string EANCode { get; set; }
        public string WEEE { get; set; }
        /// <summary>
        /// bool? has three states. The test x == true is false for both null and false, while x ==
        /// false is true only for an explicit false.
        /// </summary>
        public bool? IsBillingPartList { get; set; }
        public DateTime? LizenzDatum { get; set; }
        public bool? IsReverseCharge { get; set; }
    }
}
