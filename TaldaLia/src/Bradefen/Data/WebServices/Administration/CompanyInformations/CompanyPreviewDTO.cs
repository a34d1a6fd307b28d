/*
 * Gives a compact view of one company record: postal address, contact channels, legal and tax
 * identifiers, country with currency, and an optional federal state. AddressComplete and
 * SingleRowAddressComplete are separate strings kept next to the individual parts, and this class
 * does not derive them. Status and IsDefault sit in their own region beside the BaseDTO members.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.CompanyInformations
{
	[DataContract]
	public class CompanyPreviewDTO : BaseDTO
	{
		#region BaseDTO Informationen

		[DataMember]
		public int Status { get; set; }

		[DataMember]
		public bool IsDefault { get; set; }

		#endregion BaseDTO Informationen

		#region Daten

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string City { get; set; }

		/// <summary>
		/// The postbox has its own zip, separate from the street Zip.
		/// </summary>
		[DataMember]
		public string ZipPostOfficeBox { get; set; }

		[DataMember]
		public string PostOfficeBox { get; set; }

		[DataMember]
		public string AddressComplete { get; set; }

		[DataMember]
		public string SingleRowAddressComplete { get; set; }

		[DataMember]
		public string Phone { get; set; }

		[DataMember]
		public string EMail { get; set; }

		[DataMember]
		public string WebSite { get; set; }

		[DataMember]
		public string CEO { get; set; }

		[DataMember]
		public string VATin { get; set; }

		[DataMember]
		public string TaxNumber { get; set; }

		[DataMember]
		public string CommercialRegister { get; set; }

		[DataMember]
		public string CommercialRegisterLocation { get; set; }

		[DataMember]
		public string SepaIdentificationNumber { get; set; }

		/// <summary>
		/// CountryI3D is a plain int that reads 0 when unset, while FederalStateI3D is int? and may
		/// be null.
		/// </summary>
		[DataMember]
		public int CountryI3D { get; set; }

		[DataMember]
		public string CountryName { get; set; }

		[DataMember]
		public string CountryCode { get; set; }

		[DataMember]
		public string CountryCodeShort { get; set; }

		[DataMember]
		public string CurrencyName { get; set; }

		[DataMember]
		public string CurrencySymbol { get; set; }

		[DataMember]
		public int? FederalStateI3D { get; set; }

		[DataMember]
		public string FederalStateName { get; set; }

		#endregion Daten
	}
}
