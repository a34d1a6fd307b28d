/*
 * Describes a company for preview: status, default flag, address and post box, contact data, CEO,
 * tax and register data, SEPA identification, country, currency and federal state.
 */
namespace Bradefen.Interfaces.Administration.CompanyInformations
{
    public interface ICompanyPreview : IBaseEntity
    {
        int Status { get; set; }
        bool IsDefault { get; set; }
        string Name { get; set; }
        string Street { get; set; }
        string Zip { get; set; }
        string City { get; set; }

        string ZipPostOfficeBox { get; set; }
        string PostOfficeBox { get; set; }

        string AddressComplete { get; set; }
        /// <summary>
        /// Both complete-address strings are settable beside the single fields, so nothing here
        /// keeps them matching Street, Zip and City.
        /// </summary>
        string SingleRowAddressComplete { get; set; }

        string Phone { get; set; }
        string EMail { get; set; }
        string WebSite { get; set; }

        string CEO { get; set; }

        string VATin { get; set; }
        string TaxNumber { get; set; }
        string CommercialRegister { get; set; }
        string CommercialRegisterLocation { get; set; }

        string SepaIdentificationNumber { get; set; }

        /// <summary>
        /// CountryI3D is a required int while FederalStateI3D is nullable, so every company holds a
        /// country value but may lack a state.
        /// </summary>
        int CountryI3D { get; set; }
        string CountryName { get; set; }

        string CountryCode { get; set; }

        string CountryCodeShort { get; set; }

        string CurrencyName { get; set; }
        string CurrencySymbol { get; set; }

        int? FederalStateI3D { get; set; }
        string FederalStateName { get; set; }
    }
}
