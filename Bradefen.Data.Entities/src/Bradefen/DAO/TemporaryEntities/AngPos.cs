/*
 * Holds one AngPos record as a flat set of settable properties, with no logic of its own.
 * AngKopfI3D and PlannedDurationInHours are the only value-type fields that cannot be null, so an
 * unset instance reads 0 in each. Every other value field is nullable, which lets null stand apart
 * from a stored zero or false. The field list closely tracks AufPos, but several matching names
 * differ in type or spelling, so code that moves values between the two classes has to handle them
 * one by one.
 */
using Bradefen.Data.Entities;
using System;

namespace Bradefen.DAO.TemporaryEntities
{
	public class AngPos : BaseEntity
	{
		/// <summary>
		/// Unlike the nullable fields below, this defaults to 0 on a new instance, so an unset
		/// value cannot be told apart from a stored 0.
		/// </summary>
		public int AngKopfI3D { get; set; }
		public int? Pos { get; set; }
		public int? ArtikelI3D { get; set; }
		public int? GrpID { get; set; }
		public int? GrpBegEnd { get; set; }
		public int? ProvisionEmployeeI3D { get; set; }
		public int? ReverseChargeMWSTI3D { get; set; }
		public int? VKBasis { get; set; }
		public int? EKBasis { get; set; }
		public int? RMAPosI3D { get; set; }
		public int? Status { get; set; }
		public int? HerstellerI3D { get; set; }
		public int? RabatttextNichtAnzeigen { get; set; }
		public int? HelpdeskI3D { get; set; }
		public int? WEEEPflicht { get; set; }
		public int? LieferdatumToDoI3D { get; set; }
		public int? BenachrichtigungsdatumToDoI3D { get; set; }
		public int? SNStueckliste { get; set; }
		public int? SNStuecklistePos { get; set; }
		public int? MitBild { get; set; }
		public int? BSEinheitID { get; set; }
		public int? BSGewichtseinheitID { get; set; }
		public int? VertragI3D { get; set; }
		public int? VertragArt { get; set; }
		public int? Artikelpositionsart { get; set; }
		public int? Beschaffenheit { get; set; }
		public int? Kostenstelle { get; set; }
		public int? Kostentraeger { get; set; }
		public int? NebenlagerI3D { get; set; }
		public int? BestellPos { get; set; }
		public int? SondervereinbarungI3D { get; set; }
		public int? StuecklisteI3D { get; set; }
		public int? Import { get; set; }
		/// <summary>
		/// Spelled MwstI3d here but MwstI3D on AufPos, so name matching that is case-sensitive,
		/// such as reflection with default lookup, treats them as different properties.
		/// </summary>
		public int? MwstI3d { get; set; }
		public int? LaenderI3D { get; set; }
		public int? MWStAktiv { get; set; }
		public int? ErloesKTO { get; set; }
		public int? FontStyle { get; set; }
		public int? FontSize { get; set; }
		public int? FontColor { get; set; }
		/// <summary>
		/// Expanded is bool? here but int? on AufPos, so a direct assignment between the two does
		/// not compile without an explicit conversion.
		/// </summary>
		public bool? Expanded { get; set; }
		public int? Visible { get; set; }
		public int? Indent { get; set; }
		public int? Art { get; set; }
		/// <summary>
		/// BlockID here versus BlockId on AufPos; the same case-sensitivity rule applies.
		/// </summary>
		public int? BlockID { get; set; }
		public int? Abbuchung { get; set; }
		public int? AufLiefRechNr { get; set; }
		public int? AufLiefRechArt { get; set; }
		public int? Farbe { get; set; }
		public DateTime? Lieferdatum { get; set; }
		public DateTime? Benachrichtigungsdatum { get; set; }
		public double? Stk { get; set; }
		public double? EK { get; set; }
		public double? VKKalk { get; set; }
		public double? Rabatt { get; set; }
		public double? SummeKalk { get; set; }
		public double? VKDruck { get; set; }
		public double? VKBasisWert { get; set; }
		public double? OriginalStk { get; set; }
		public double? EVP { get; set; }
		public double? Listenpreis { get; set; }
		public double? BSLaengeE { get; set; }
		public double? BSBreiteE { get; set; }
		public double? BSHoeheE { get; set; }
		public double? BSHoeheT { get; set; }
		public double? BSLaenge { get; set; }
		public double? BSBreite { get; set; }
		public double? BSHoehe { get; set; }
		public double? BSGewicht { get; set; }
		public double? BSGewichtStk { get; set; }
		public double? BruttogewichtPro { get; set; }
		public double? SpezGewichtPro { get; set; }
		public double? MengePro { get; set; }
		public double? UrsprungEK { get; set; }
		public double? BSLaengeT { get; set; }
		public double? BSBreiteT { get; set; }
		public double? SummeDruck { get; set; }
		public double? MwstSatz { get; set; }
		public double? LaengePro { get; set; }
		public double? BreitePro { get; set; }
		public double? HoehePro { get; set; }
		public double? NettogewichtPro { get; set; }
		public string Code { get; set; }
		public string HerstCode { get; set; }
		public string Text { get; set; }
		public string Freitext { get; set; }
		public string FontName { get; set; }
		/// <summary>
		/// AngPos has only BestellNr, whereas AufPos carries both BestellNr and Bestellnummer as
		/// separate strings.
		/// </summary>
		public string BestellNr { get; set; }
		public string Kundenkostenstelle { get; set; }
		public string Bestellinformation { get; set; }
		public string EKGrund { get; set; }
		public string BSEinheit { get; set; }
		public string BSGewichtseinheit { get; set; }
		public string EANCode { get; set; }
		public string WEEE { get; set; }
		public string Produktlinie { get; set; }
		public string Richtext { get; set; }
		public bool? IsBillingPartList { get; set; }
		public int? PurchasePriceSupplierI3D { get; set; }
		public string InternalNote { get; set; }
		/// <summary>
		/// This is a non-nullable decimal, unlike the double? quantities and prices above, so it
		/// reads 0 when never set and cannot hold null. Arithmetic that mixes it with those doubles
		/// needs an explicit cast.
		/// </summary>
		public decimal PlannedDurationInHours { get; set; }

		public bool? IsReverseCharge { get; set; }

        /// <summary>
        /// isLeasing and isService are int? rather than bool? and start with a lowercase letter,
        /// which matters to any mapping by exact name.
        /// </summary>
        public int? isLeasing { get; set; }
        public int? isService { get; set; }
    }
}
