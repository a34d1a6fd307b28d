/*
 * Describes a customer or supplier address for bookkeeping: identity and numbers, contact data,
 * bank details, location, currency, SEPA and export flags, and a list of bank accounts.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Accounting;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public interface IBookKeepingAddress : IBaseEntity
    {
        BookKeepingAddressKind AddressKind { get; set; }
        /// <summary>
        /// Nullable, so an address may have no branch.
        /// </summary>
        int? BranchI3D { get; set; }
        int AddressNumber { get; set; }
        string BookKeepingNumber { get; set; }
        string OwnNumberByAddress { get; set; }
        bool IsBookKeepingNumberFromBranch { get; set; }
        string Name { get; set; }
        string Matchcode { get; set; }
        string Phone { get; set; }
        string Telefax { get; set; }
        string EMail { get; set; }
        string Website { get; set; }
        string SalesTaxIdentificationNumber { get; set; }
        string TaxNumber { get; set; }
        DateTime CreatedDate { get; set; }
        string Bank { get; set; }
        string BankCode { get; set; }
        string BankAccountNumber { get; set; }
        string BankCountry { get; set; }
        string BankCountryCode { get; set; }
        string BankCity { get; set; }
        string BankStreet { get; set; }
        string BankIBAN { get; set; }
        string BankBIC { get; set; }
        /// <summary>
        /// The single bank fields sit beside the BankAccounts list, so one address exposes both one
        /// set of bank data and many accounts.
        /// </summary>
        BankAccountPaymentType BankPaymentKind { get; set; }
        int BankNumber { get; set; }
        decimal Limit { get; set; }
        string CollectiveAccount { get; set; }
        /// <summary>
        /// Nullable, so an address can have no last invoice date.
        /// </summary>
        DateTime? LastInvoiceAt { get; set; }
        string PaymentType { get; set; }
        string Department { get; set; }
        string Street { get; set; }
        string Zip { get; set; }
        string PostOfficeBox { get; set; }
        string City { get; set; }
        string Comment { get; set; }
        string CountryCode { get; set; }
        string CountryName { get; set; }
        bool IsEUMember { get; set; }

        string CurrencyISO { get; set; }

        bool IsExported { get; set; }

        bool IsSepaActive { get; set; }

        /// <summary>
        /// SepaKind is a plain int, not an enum, so its values are not named here.
        /// </summary>
        int SepaKind { get; set; }

        /// <summary>
        /// Declared with new, so through this interface BankAccounts resolves to this
        /// IList&lt;IBankAccount&gt; member.
        /// </summary>
        new IList<IBankAccount> BankAccounts { get; set; }
    }
}
