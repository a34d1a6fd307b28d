/*
 * Columns a base data export can write, one per address field, with None as 0 for no column.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export
{
    public enum ExportBradefenBasedataColumnKind
    {
        /// <summary>
        /// None is also the value of an unset column field.
        /// </summary>
        None = 0,
        /// <summary>
        /// Members 1 to 36 match IBookKeepingAddress properties by name, apart from the case of
        /// BankIban and BankBic; 37 has no such property.
        /// </summary>
        AddressKind = 1,
        AddressNumber = 2,
        BookKeepingNumber = 3,
        OwnNumberByAddress = 4,
        Name = 5,
        Matchcode = 6,
        Phone = 7,
        Telefax = 8,
        EMail = 9,
        Website = 10,
        SalesTaxIdentificationNumber = 11,
        TaxNumber = 12,
        CreatedDate = 13,
        Bank = 14,
        BankCode = 15,
        BankAccountNumber = 16,
        BankCountry = 17,
        BankCity = 18,
        BankStreet = 19,
        BankIban = 20,
        BankBic = 21,
        Limit = 22,
        LastInvoiceAt = 23,
        PaymentType = 24,
        Department = 25,
        Street = 26,
        Zip = 27,
        PostOfficeBox = 28,
        City = 29,
        CountryCode = 30,
        CountryName = 31,
        IsEUMember = 32,
        CurrencyISO = 33,
        IsSepaActive = 34,
        SepaKind = 35,
        CollectiveAccount = 36,        
        BankMandatorNumber = 37
    }
}
