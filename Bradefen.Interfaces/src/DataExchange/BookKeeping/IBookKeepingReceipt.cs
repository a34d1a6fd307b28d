/*
 * Describes a receipt for bookkeeping: kind, number and dates, the address and its bookkeeping
 * numbers, payment conditions and Skonto terms, totals and currency, SEPA, delivery address and
 * contact, bank and QR data, and its items.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public interface IBookKeepingReceipt : IBaseEntity
    {
        /// <summary>
        /// Type is a BookKeepingReceiptKind, whose values start at 1; an unset Type is 0 and
        /// matches none of them.
        /// </summary>
        BookKeepingReceiptKind Type { get; set; }

        int Number { get; set; }
        string Caption { get; set; }
        string VariableTextField1 { get; set; }
        string ExternalReceiptNumber { get; set; }
        DateTime? ExternalReceiptDate { get; set; }
        DateTime? DueDate { get; set; }
        /// <summary>
        /// Date, DueDate and ExternalReceiptDate are nullable, so each may be absent on its own.
        /// </summary>
        DateTime? Date { get; set; }
        int Version { get; set; }
        string AddressBookKeepingNumber { get; set; }
        string BookKeepingNumberDifferentInvoiceAddress { get; set; }
        string TaxNumber { get; set; }
        string PaymentTypeNumber { get; set; }
        int PaymentConditionsI3D { get; set; }
        string PaymentConditionsText { get; set; }
        string PaymentConditionFull { get; set; }
        int AddressNumber { get; set; }
        int DuePlusDays { get; set; }
        string Country { get; set; }
        int Skonto1OffDay { get; set; }
        double Skonto1Percent { get; set; }
        string LastChangedBy { get; set; }
        int Skonto2OffDay { get; set; }
        double Skonto2Percent { get; set; }
        double Skonto3OffDay { get; set; }
        string AddressName { get; set; }
        string AddressStreet { get; set; }
        string AddressPostOfficeBox { get; set; }
        string AddressZip { get; set; }
        string AddressCity { get; set; }
        string ContactPhone { get; set; }
        string ContactTelefax { get; set; }
        string ContactEMail { get; set; }
        string CustomerWebSite { get; set; }
        string CollectiveAccount { get; set; }
        int State { get; set; }
        bool IsTransferred { get; set; }
        /// <summary>
        /// The totals are decimal, but CurrencyFactor and the Skonto percents are double, so
        /// combining them needs a conversion.
        /// </summary>
        decimal NetPriceComplete { get; set; }
        decimal NetPriceFCComplete { get; set; }
        decimal TaxPriceComplete { get; set; }
        decimal TaxPriceFCComplete { get; set; }
        bool ExclusiveOfVAT { get; set; }
        string CurrencyISOCode { get; set; }
        bool IsCashAsset { get; set; }
        string CurrencyString { get; set; }
        double CurrencyFactor { get; set; }
        string ESRCode { get; set; }
        string DeliveryConditionText { get; set; }
        /// <summary>
        /// Nullable, so besides true and false it can be unset.
        /// </summary>
        bool? IsExportedToEdi { get; set; }
        string CountryShortCode { get; set; }
        string TrackingNumber { get; set; }
        string ExternalPurchaseOrderNumber { get; set; }
        int? BranchI3D { get; set; }
        string SepaAuthorizationNumber { get; set; }
        /// <summary>
        /// Nullable, so the direct debit type can be absent.
        /// </summary>
        SepaDirectDebitType? SepaDirectDebitType { get; set; }
        bool IsSepaActive { get; set; }
        int SepaKind { get; set; }
        DateTime? DeliveryDate { get; set; }
        string SalesTaxIdentificationNumber { get; set; }
        int? BankAccountI3D { get; set; }
        string BankAccountNumber { get; set; }
        int BankNumber { get; set; }
        string ExtraNumberField { get; set; }
        /// <summary>
        /// Items is a concrete List, so callers can add and remove lines directly; each
        /// IBookKeepingReceiptItem also carries its own HeadI3D and Type.
        /// </summary>
        List<IBookKeepingReceiptItem> Items { get; set; }
        /// <summary>
        /// This member and the five after it are get-only, so implementations supply their values
        /// and callers cannot assign them through this interface.
        /// </summary>
        bool IsCashbookItem { get; }
        bool IsCustomerReceipt { get; }
        bool IsSupplierReceipt { get; }
        string Untdid4461 { get; }
        string ContactName { get; }
        string OwnSupplierNumber { get; }
        /// <summary>
        /// DirectoryI3D and the delivery address and contact references are nullable, so a receipt
        /// can have none of them.
        /// </summary>
        int? DirectoryI3D { get; set; }
        int? DeliveryAdressI3D { get; set; }
        int? DeliveryContactI3D { get; set; }
        string DeliveryCustomerName { get; set; }
        string DeliveryStreet { get; set; }
        string DeliveryPostOfficeBox { get; set; }
        string DeliveryZip { get; set; }
        string DeliveryCity { get; set; }
        string DeliveryContactPhone { get; set; }
        string DeliveryContactTelefax { get; set; }
        string DeliveryContactEMail { get; set; }
        string DeliveryContactFirstName { get; set; }
        string DeliveryContactLastName { get; set; }
        string DeliveryContactSalutation { get; set; }
        string EsrQRCode { get; set; }
        string IbanQR { get; set; }
        string CustomerNumberAtSupplier { get; set; }
        /// <summary>
        /// IBAN and BIC are held as text next to the BankAccountI3D reference, so both forms of
        /// bank data can be present at once.
        /// </summary>
        string IBAN { get; set; }
        string BIC { get; set; }
        string ReceiptLink { get; set; }
    }
}
