/*
 * An address record for the bookkeeping export that implements IBookKeepingAddress. It holds the
 * address kind and numbers, contact data, tax identifiers, one set of flat bank fields, the postal
 * address, country and currency, and export and SEPA flags, next to a separate list of bank
 * accounts. Nothing in the class ties the flat bank fields to the BankAccounts list, so each is
 * set on its own. All properties are virtual, which lets subclasses such as runtime proxies
 * override them.
 */
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingAddress : BaseEntity, IBookKeepingAddress
    {
        public BookKeepingAddress()
        {
            // Starts with an empty list so callers can add accounts without a null check; the
            // public setter can still replace it, even with null.
            BankAccounts = new List<IBankAccount>();
        }

        public virtual BookKeepingAddressKind AddressKind { get; set; }

        public virtual int AddressNumber { get; set; }

        /// <summary>
        /// Nullable, unlike AddressNumber, so a record can exist with no branch set.
        /// </summary>
        public virtual int? BranchI3D { get; set; }

        public virtual string BookKeepingNumber { get; set; }

        public virtual string OwnNumberByAddress { get; set; }

        public virtual bool IsBookKeepingNumberFromBranch { get; set; }

        public virtual string Name { get; set; }

        public virtual string Matchcode { get; set; }

        public virtual string Phone { get; set; }

        public virtual string Telefax { get; set; }

        public virtual string EMail { get; set; }

        public virtual string Website { get; set; }

        public virtual string SalesTaxIdentificationNumber { get; set; }

        public virtual string TaxNumber { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        public virtual DateTime ChangedDate { get; set; }

        public virtual string Bank { get; set; }

        public virtual string BankCode { get; set; }

        public virtual string BankAccountNumber { get; set; }

        public virtual string BankCountry { get; set; }

        public virtual string BankCountryCode { get; set; }

        public virtual string BankCity { get; set; }

        public virtual string BankStreet { get; set; }

        public virtual string BankIBAN { get; set; }

        public virtual string BankBIC { get; set; }

        public virtual BankAccountPaymentType BankPaymentKind { get; set; }

        /// <summary>
        /// A plain int, separate from the string BankCode and BankAccountNumber fields above.
        /// </summary>
        public virtual int BankNumber { get; set; }

        /// <summary>
        /// Decimal, so the amount keeps exact decimal places.
        /// </summary>
        public virtual decimal Limit { get; set; }

        /// <summary>
        /// Nullable, so a missing date is stored as null rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? LastInvoiceAt { get; set; }

        public virtual string PaymentType { get; set; }

        public virtual string Department { get; set; }

        public virtual string Street { get; set; }

        public virtual string Zip { get; set; }

        public virtual string PostOfficeBox { get; set; }

        public virtual string City { get; set; }

        public virtual string Comment { get; set; }

        public virtual string CountryCode { get; set; }

        public virtual string CountryName { get; set; }

        public virtual bool IsEUMember { get; set; }

        public virtual string CurrencyISO { get; set; }

        public virtual bool IsExported { get; set; }

        public virtual bool IsSepaActive { get; set; }

        /// <summary>
        /// Stored as a raw int rather than an enum, so nothing here limits which values are
        /// accepted.
        /// </summary>
        public virtual int SepaKind { get; set; }

        public virtual string CollectiveAccount { get; set; }

        /// <summary>
        /// Holds interface-typed accounts, so any IBankAccount implementation can be added.
        /// </summary>
        public virtual IList<IBankAccount> BankAccounts { get; set; }
    }
}
