/*
 * Carries one receipt for bookkeeping export. It holds header data such as kind, number, dates and
 * version, then payment and skonto terms, customer and delivery addresses and contacts, and net
 * and tax totals in plain and FC form. It also holds SEPA and bank details and the list of
 * BookKeepingReceiptItemDTO lines. Every property is a DataMember, so all of them travel with the
 * contract. Nullable types mark values that may be absent, while unset plain value types serialize
 * as zero or false. The class contains no logic, so nothing here keeps the header totals
 * consistent with the items.
 */
namespace Bradefen.Data.WebServices.DataExchange.Exports
{
    using Bradefen.Data.WebServices.Sales.Receipts;
    using Bradefen.Interfaces.DataExchange.BookKeeping;
    using TaldaLia.Bradefen.WebServices.Entities;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;

    [DataContract]
    public class BookKeepingReceiptDTO : BaseDTO
    {
        #region additional properties

        /// <summary>
        /// Uses the same BookKeepingReceiptKind enum that ExportReceiptInfoDTO and
        /// ExportReceiptInfoResultDTO use for a receipt's kind.
        /// </summary>
        [DataMember]
        public BookKeepingReceiptKind Type { get; set; }
        [DataMember]
        public int Number { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string VariableTextField1 { get; set; }
        [DataMember]
        public string ExternalReceiptNumber { get; set; }
        /// <summary>
        /// The external receipt date, the due date and the date are nullable, so a receipt that
        /// lacks one of them sends null instead of a default DateTime.
        /// </summary>
        [DataMember]
        public DateTime? ExternalReceiptDate { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public string AddressBookKeepingNumber { get; set; }
        [DataMember]
        public string BookKeepingNumberDifferentInvoiceAddress { get; set; }
        [DataMember]
        public string TaxNumber { get; set; }
        [DataMember]
        public string PaymentTypeNumber { get; set; }
        /// <summary>
        /// Payment conditions arrive both as the int PaymentConditionsI3D and as two strings, and
        /// the class does nothing to keep these consistent.
        /// </summary>
        [DataMember]
        public int PaymentConditionsI3D { get; set; }
        [DataMember]
        public string PaymentConditionsText { get; set; }
        [DataMember]
        public string PaymentConditionFull { get; set; }
        [DataMember]
        public int AddressNumber { get; set; }
        [DataMember]
        public int DuePlusDays { get; set; }
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// Skonto1 and Skonto2 each have an OffDay member and a Percent member, and the terms are
        /// stored as separate values rather than as a combined text.
        /// </summary>
        [DataMember]
        public int Skonto1OffDay { get; set; }
        [DataMember]
        public double Skonto1Percent { get; set; }
        [DataMember]
        public string LastChangedBy { get; set; }
        [DataMember]
        public int Skonto2OffDay { get; set; }
        [DataMember]
        public double Skonto2Percent { get; set; }
        [DataMember]
        public double Skonto3OffDay { get; set; }

        // Customeraddress
        [DataMember]
        public string AddressName { get; set; }
        /// <summary>
        /// These customer address strings have Delivery-prefixed counterparts further down, so the
        /// customer address and the delivery address can differ on one receipt.
        /// </summary>
        [DataMember]
        public string AddressStreet { get; set; }
        [DataMember]
        public string AddressPostOfficeBox { get; set; }
        [DataMember]
        public string AddressZip { get; set; }
        [DataMember]
        public string AddressCity { get; set; }
        [DataMember]
        public string ContactPhone { get; set; }
        [DataMember]
        public string ContactTelefax { get; set; }
        [DataMember]
        public string ContactEMail { get; set; }
        [DataMember]
        public string CustomerWebSite { get; set; }
        [DataMember]
        public string CollectiveAccount { get; set; }

        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// IsTransferred is a non-nullable bool, so a receipt built without setting it serializes
        /// as false.
        /// </summary>
        [DataMember]
        public bool IsTransferred { get; set; }

        // Summary fields
        [DataMember]
        public decimal NetPriceComplete { get; set; }
        /// <summary>
        /// Totals come in pairs of a plain member and an FC member for both net and tax amounts.
        /// They use decimal, which holds base-10 money values exactly.
        /// </summary>
        [DataMember]
        public decimal NetPriceFCComplete { get; set; }
        [DataMember]
        public decimal TaxPriceComplete { get; set; }
        [DataMember]
        public decimal TaxPriceFCComplete { get; set; }

        /// <summary>
        /// Each item carries its own ExclusiveOfVAT as well, so the header and every line can each
        /// state it.
        /// </summary>
        [DataMember]
        public bool ExclusiveOfVAT { get; set; }
        [DataMember]
        public string CurrencyISOCode { get; set; }
        [DataMember]
        public bool IsCashAsset { get; set; }
        [DataMember]
        public string CurrencyString { get; set; }
        [DataMember]
        public double CurrencyFactor { get; set; }
        [DataMember]
        public string ESRCode { get; set; }
        [DataMember]
        public string DeliveryConditionText { get; set; }
        /// <summary>
        /// IsExportedToEdi is nullable, so it has three states: true, false or null.
        /// </summary>
        [DataMember]
        public bool? IsExportedToEdi { get; set; }
        [DataMember]
        public string CountryShortCode { get; set; }
        [DataMember]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// External purchase order number
        /// </summary>
        [DataMember]
        public string ExternalPurchaseOrderNumber { get; set; }
        /// <summary>
        /// BranchI3D is nullable, so a receipt without a branch sends null rather than 0.
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }
        [DataMember]
        public string SepaAuthorizationNumber { get; set; }
        /// <summary>
        /// SEPA data is spread over SepaAuthorizationNumber, this nullable enum, IsSepaActive and
        /// the virtual int SepaKind.
        /// </summary>
        [DataMember]
        public Bradefen.Interfaces.Accounting.SepaDirectDebitType? SepaDirectDebitType { get; set; }
        [DataMember]
        public bool IsSepaActive { get; set; }
        [DataMember]
        public virtual int SepaKind { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public string SalesTaxIdentificationNumber { get; set; }
        [DataMember]
        public int? BankAccountI3D { get; set; }
        [DataMember]
        public string BankAccountNumber { get; set; }
        [DataMember]
        public int BankNumber { get; set; }
        [DataMember]
        public string ExtraNumberField { get; set; }
        [DataMember]
        public string Untdid4461 { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string OwnSupplierNumber { get; set; }
        /// <summary>
        /// Items holds the receipt lines. The list is not initialized here, so a receipt built
        /// without lines sends null rather than an empty list.
        /// </summary>
        [DataMember]
        public List<BookKeepingReceiptItemDTO> Items { get; set; }
        [DataMember]
        public int? DirectoryI3D { get; set; }
        /// <summary>
        /// Delivery data comes both as optional int references, for the address and the contact,
        /// and as text fields for the name, address parts and contact details.
        /// </summary>
        [DataMember]
        public int? DeliveryAdressI3D { get; set; }
        [DataMember]
        public int? DeliveryContactI3D { get; set; }
        [DataMember]
        public string DeliveryCustomerName { get; set; }
        [DataMember]
        public string DeliveryStreet { get; set; }
        [DataMember]
        public string DeliveryPostOfficeBox { get; set; }
        [DataMember]
        public string DeliveryZip { get; set; }
        [DataMember]
        public string DeliveryCity { get; set; }
        [DataMember]
        public string DeliveryContactPhone { get; set; }
        [DataMember]
        public string DeliveryContactTelefax { get; set; }
        [DataMember]
        public string DeliveryContactEMail { get; set; }
        [DataMember]
        public string DeliveryContactFirstName { get; set; }
        [DataMember]
        public string DeliveryContactLastName { get; set; }
        [DataMember]
        public string DeliveryContactSalutation { get; set; }
        /// <summary>
        /// EsrQRCode and IbanQR are separate strings from ESRCode above, and this class derives
        /// none of them from another.
        /// </summary>
        [DataMember]
        public string EsrQRCode { get; set; }
        [DataMember]
        public string IbanQR { get; set; }
        [DataMember]
        public string CustomerNumberAtSupplier { get; set; }
        [DataMember]
        public string IBAN { get; set; }
        [DataMember]
        public string BIC { get; set; }
        [DataMember]
        public string ReceiptLink { get; set; }
        #endregion additional properties
    }
}
