/*
 * Receipt header for bookkeeping export. It holds the receipt kind, number and dates, and payment
 * conditions with Skonto days and percentages. It also holds the billing address and contact, net
 * and tax totals with FC variants, currency, SEPA and bank data, a delivery address and contact,
 * and the receipt's items. Three explicit IBookKeepingReceipt members derive a classification from
 * Type and AddressNumber alone, so no stored flag backs them.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.Accounting;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingReceipt : BaseEntity, IBookKeepingReceipt
    {
        #region Properties

        /// <summary>
        /// Drives the three derived classification members further down.
        /// </summary>
        public virtual BookKeepingReceiptKind Type { get; set; }
        public virtual int Number { get; set; }
        public virtual string Caption { get; set; }
        public virtual string VariableTextField1 { get; set; }
        public virtual string ExternalReceiptNumber { get; set; }
        public virtual DateTime? ExternalReceiptDate { get; set; }
        public virtual DateTime? DueDate { get; set; }
        public virtual DateTime? Date { get; set; }
        public virtual int Version { get; set; }
        public virtual string AddressBookKeepingNumber { get; set; }
        public virtual string BookKeepingNumberDifferentInvoiceAddress { get; set; }
        public virtual string TaxNumber { get; set; }
        public virtual int PaymentConditionsI3D { get; set; }
        public virtual string PaymentTypeNumber { get; set; }
        public virtual string PaymentConditionsText { get; set; }
        public virtual string PaymentConditionFull { get; set; }
        /// <summary>
        /// Also drives IsCashbookItem, where a value of 0 on an invoice marks it as a cashbook
        /// item.
        /// </summary>
        public virtual int AddressNumber { get; set; }
        public virtual int DuePlusDays { get; set; }
        public virtual string Country { get; set; }
        public virtual int Skonto1OffDay { get; set; }
        public virtual double Skonto1Percent { get; set; }
        public virtual string LastChangedBy { get; set; }
        public virtual int Skonto2OffDay { get; set; }
        public virtual double Skonto2Percent { get; set; }
        public virtual double Skonto3OffDay { get; set; }
        public virtual string AddressName { get; set; }
        public virtual string AddressStreet { get; set; }
        public virtual string AddressPostOfficeBox { get; set; }
        public virtual string AddressZip { get; set; }
        public virtual string AddressCity { get; set; }
        public virtual string ContactPhone { get; set; }
        public virtual string ContactTelefax { get; set; }
        public virtual string ContactEMail { get; set; }
        public virtual string CustomerWebSite { get; set; }
        public virtual string CollectiveAccount { get; set; }
        public virtual int State { get; set; }
        public virtual bool IsTransferred { get; set; }
        /// <summary>
        /// Totals come in pairs, each with an FC counterpart, as the per-item totals of
        /// BookKeepingReceiptItem do.
        /// </summary>
        public virtual decimal NetPriceComplete { get; set; }
        public virtual decimal NetPriceFCComplete { get; set; }
        public virtual decimal TaxPriceComplete { get; set; }
        public virtual decimal TaxPriceFCComplete { get; set; }
        public virtual bool ExclusiveOfVAT { get; set; }
        public virtual string CurrencyISOCode { get; set; }
        public virtual bool IsCashAsset { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual double CurrencyFactor { get; set; }
        public virtual string ESRCode { get; set; }
        public virtual string DeliveryConditionText { get; set; }
        /// <summary>
        /// Nullable, so null is kept apart from false.
        /// </summary>
        public virtual bool? IsExportedToEdi { get; set; }
        public virtual string CountryShortCode { get; set; }
        public virtual string TrackingNumber { get; set; }
        public virtual string ExternalPurchaseOrderNumber { get; set; }
        public virtual int? BranchI3D { get; set; }
        public virtual string SepaAuthorizationNumber { get; set; }
        public virtual SepaDirectDebitType? SepaDirectDebitType { get; set; }
        public virtual bool IsSepaActive { get; set; }
        public virtual int SepaKind { get; set; }
        public virtual DateTime? DeliveryDate { get; set; }
        public virtual string SalesTaxIdentificationNumber { get; set; }
        public virtual int? BankAccountI3D { get; set; }
        public virtual string BankAccountNumber { get; set; }
        public virtual int BankNumber { get; set; }
        public virtual string ExtraNumberField { get; set; }
        public virtual string Untdid4461 { get; set; }
        public virtual string ContactName { get; set; }
        public virtual string OwnSupplierNumber { get; set; }

        /// <summary>
        /// Typed as interface items and not initialized, so it is null until assigned, unlike the
        /// Barcodes list of BookKeepingReceiptItem.
        /// </summary>
        public virtual List<IBookKeepingReceiptItem> Items { get; set; }

        /// <summary>
        /// True only for an invoice with AddressNumber 0. An invoice with AddressNumber 42 gives
        /// false, and so does a credit voucher with 0. Because the implementation is explicit, it
        /// is reachable only through an IBookKeepingReceipt reference.
        /// </summary>
        bool IBookKeepingReceipt.IsCashbookItem => AddressNumber == 0 && Type == BookKeepingReceiptKind.Invoice;
        /// <summary>
        /// Invoice and CreditVoucher are customer receipts, and SupplierInvoice and
        /// SupplierCreditVoucher are supplier receipts. Any other kind makes both false. A cashbook
        /// item is always also a customer receipt, since both require Type Invoice.
        /// </summary>
        bool IBookKeepingReceipt.IsCustomerReceipt => Type == BookKeepingReceiptKind.Invoice || Type == BookKeepingReceiptKind.CreditVoucher;
        bool IBookKeepingReceipt.IsSupplierReceipt => Type == BookKeepingReceiptKind.SupplierInvoice || Type == BookKeepingReceiptKind.SupplierCreditVoucher;
        /// <summary>
        /// The Delivery fields that follow describe a delivery address and contact kept beside the
        /// billing fields above. Their two id fields are nullable.
        /// </summary>
        public virtual int? DirectoryI3D { get; set; }

        public virtual int? DeliveryAdressI3D { get; set; }

        public virtual int? DeliveryContactI3D { get; set; }

        public virtual string DeliveryCustomerName { get; set; }

        public virtual string DeliveryStreet { get; set; }

        public virtual string DeliveryPostOfficeBox { get; set; }

        public virtual string DeliveryZip { get; set; }

        public virtual string DeliveryCity { get; set; }

        public virtual string DeliveryContactPhone { get; set; }

        public virtual string DeliveryContactTelefax { get; set; }

        public virtual string DeliveryContactEMail { get; set; }

        public virtual string DeliveryContactFirstName { get; set; }

        public virtual string DeliveryContactLastName { get; set; }

        public virtual string DeliveryContactSalutation { get; set; }

        public virtual string EsrQRCode { get; set; }

        public virtual string IbanQR { get; set; }

        public virtual string CustomerNumberAtSupplier { get; set; }

        public virtual string IBAN { get; set; }

        public virtual string BIC { get; set; }

        /// <summary>
        /// The only public property here that is not virtual, so a subclass cannot override it.
        /// </summary>
        public string ReceiptLink { get; set; }

        #endregion
    }
}
