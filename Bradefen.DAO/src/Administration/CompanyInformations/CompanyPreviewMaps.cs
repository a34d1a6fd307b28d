/*
 * Maps the CompanyPreview entity onto the rows of cvw_Company with a FluentNHibernate class map,
 * so an NHibernate session can load each row as one CompanyPreview keyed by I3D.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Administration.CompanyInformations;

namespace Bradefen.DAO.Mappings.Administration.CompanyInformations
{
	/// <summary>
	/// The whole mapping is built from the calls made in the constructor.
	/// </summary>
	public class CompanyPreviewMaps : ClassMap<CompanyPreview>
	{
		public CompanyPreviewMaps()
		{
			this.Table("cvw_Company");
			// I3D is the identifier, so within one session NHibernate treats two rows with the
			// same I3D value as the same entity.
			Id(m => m.I3D).Column("I3D");
			// Status, IsDefault and CountryI3D are not declared Nullable, unlike every column from
			// FederalStateI3D on.
			Map(m => m.Status).Column("Status");
			Map(m => m.IsDefault).Column("IsDefault");
			Map(m => m.CountryI3D).Column("CountryI3D");
			Map(m => m.FederalStateI3D).Column("FederalStateI3D").Nullable();
			// Length sets the declared column size for schema generation and string parameters, so
			// a 300-character Name does not fit the 255 given here.
			Map(m => m.Name).Column("Name").Length(255).Nullable();
			Map(m => m.Street).Column("Street").Length(80).Nullable();
			Map(m => m.Zip).Column("Zip").Length(10).Nullable();
			Map(m => m.City).Column("City").Length(60).Nullable();
			Map(m => m.ZipPostOfficeBox).Column("ZipPostOfficeBox").Length(10).Nullable();
			Map(m => m.PostOfficeBox).Column("PostOfficeBox").Length(20).Nullable();
			Map(m => m.CountryCodeShort).Column("CountryCodeShort").Length(3).Nullable();
			Map(m => m.CurrencyName).Column("CurrencyName").Length(60).Nullable();
			Map(m => m.CurrencySymbol).Column("CurrencySymbol").Length(5).Nullable();
			Map(m => m.FederalStateName).Column("FederalStateName").Length(255).Nullable();
			Map(m => m.VATin).Column("VATin").Length(20).Nullable();
			Map(m => m.TaxNumber).Column("TaxNumber").Length(30).Nullable();
			Map(m => m.CommercialRegister).Column("CommercialRegister").Length(20).Nullable();
			Map(m => m.CommercialRegisterLocation).Column("CommercialRegisterLocation").Length(60).Nullable();
			Map(m => m.CountryName).Column("CountryName").Length(255).Nullable();
			Map(m => m.CountryCode).Column("CountryCode").Length(3).Nullable();
			Map(m => m.AddressComplete).Column("AddressComplete").Length(255).Nullable();
			// This single-row address is capped at 100 characters, while AddressComplete above
			// allows 255.
			Map(m => m.SingleRowAddressComplete).Column("SingleRowAddressComplete").Length(100).Nullable();
			Map(m => m.Phone).Column("Phone").Length(22).Nullable();
			Map(m => m.EMail).Column("EMail").Length(255).Nullable();
			Map(m => m.WebSite).Column("WebSite").Length(255).Nullable();
			Map(m => m.CEO).Column("CEO").Length(255).Nullable();
			Map(m => m.SepaIdentificationNumber).Column("SepaIdentificationNumber").Length(64).Nullable();
		}
	}
}
