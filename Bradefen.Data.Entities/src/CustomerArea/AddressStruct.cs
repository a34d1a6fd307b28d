/*
 * Value type carrying one address: its customer, country, language and currency ids, postal
 * fields, print flags, post office box and department, and the address's contacts as an array of
 * ContactStruct. Assigning the struct copies each field. The Contact array is still a reference,
 * so copies share and change the same contact elements.
 */
namespace Bradefen.Data.Entities.CustomerArea
{
    public struct AddressStruct
    {
        #region Properties

        public int I3D { get; set; }

        public int CustomerId { get; set; }

        /// <summary>
        /// Null in a default struct, since no empty array is created here.
        /// </summary>
        public ContactStruct[] Contact { get; set; }

        public int CountryId { get; set; }

        public int LanguageId { get; set; }

        public int CurrencyId { get; set; }

        public string Street { get; set; }

        public string Zip { get; set; }

        public string City { get; set; }

        public string Comment { get; set; }

        public int EG { get; set; }

        public string AdressSalesTaxIdentificationNumber { get; set; }

        public int AdressState { get; set; }

        public string AdressType { get; set; }

        public bool PrintType { get; set; }

        public bool PrintContactPerson { get; set; }

        public int KredRMA { get; set; }

        public bool DefaultCustomer { get; set; }

        public bool DefaultCreditor { get; set; }

        public bool HasPostOfficeBox { get; set; }

        public string PostOfficeBox { get; set; }

        public string Department { get; set; }

        public int VariableAddress { get; set; }

        public int LeadAnschriftI3D { get; set; }

        public bool PrintDepartment { get; set; }

        public int PrintDepartmentContact { get; set; }
        #endregion
    }
}
