/*
 * Flattens one company's data for display: status, default flag, postal and single-line address
 * text, contact details, registry and tax numbers, and resolved country, currency and federal
 * state names.
 */
using Bradefen.Interfaces.Administration.CompanyInformations;

namespace Bradefen.Data.Entities.Administration.CompanyInformations
{
    public class CompanyPreview : BaseEntity, ICompanyPreview
    {
        public virtual int Status { get; set; }
        public virtual bool IsDefault { get; set; }
        public virtual string Name { get; set; }
        public virtual string Street { get; set; }
        public virtual string Zip { get; set; }
        public virtual string City { get; set; }
        public virtual string ZipPostOfficeBox { get; set; }
        public virtual string PostOfficeBox { get; set; }
        /// <summary>
        /// Stored as finished text next to the separate street, zip and city fields; nothing in
        /// this class derives one from the other.
        /// </summary>
        public virtual string AddressComplete { get; set; }
        public virtual string SingleRowAddressComplete { get; set; }
        public virtual string Phone { get; set; }
        public virtual string EMail { get; set; }
        public virtual string WebSite { get; set; }
        public virtual string CEO { get; set; }
        public virtual string VATin { get; set; }
        public virtual string TaxNumber { get; set; }
        public virtual string CommercialRegister { get; set; }
        public virtual string CommercialRegisterLocation { get; set; }
        public virtual string SepaIdentificationNumber { get; set; }
        public virtual int CountryI3D { get; set; }
        public virtual string CountryName { get; set; }
        public virtual string CountryCode { get; set; }
        public virtual string CountryCodeShort { get; set; }
        public virtual string CurrencyName { get; set; }
        public virtual string CurrencySymbol { get; set; }
        /// <summary>
        /// Nullable, unlike CountryI3D, so a preview always carries a country id but may lack a
        /// federal state.
        /// </summary>
        public virtual int? FederalStateI3D { get; set; }
        public virtual string FederalStateName { get; set; }
    }
}
