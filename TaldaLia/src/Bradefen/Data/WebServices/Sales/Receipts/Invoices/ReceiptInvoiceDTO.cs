/*
 * Carries an invoice receipt across a data contract boundary, on top of the ReceiptBaseDTO
 * members. It repeats the delivery list receipt's customer, condition, date and address groups. It
 * adds invoice-only data: cash asset and fixed flags, Esr values, a mandate key, a paid amount,
 * payment due and external invoice data, a collective account and a down payment order key. It has
 * no receipt reason, escalation date or RMA flags. Lines are ReceiptInvoiceItemDTO objects held in
 * Items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Invoices
{
    [DataContract]
    public class ReceiptInvoiceDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// Items is created empty so new invoices can take lines at once; deserialization skips
        /// this constructor, so a payload without Items leaves it null.
        /// </summary>
        public ReceiptInvoiceDTO()
        {
            Items = new List<ReceiptInvoiceItemDTO>();
        }

        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int? SalesRepresentativeI3D { get; set; }
        [DataMember]
        public int? OfficeStaffI3D { get; set; }
        [DataMember]
        public string Information { get; set; }
        [DataMember]
        public bool ShowInformation { get; set; }
        [DataMember]
        public int? CostCenterI3D { get; set; }
        [DataMember]
        public int? CostObjectI3D { get; set; }
        /// <summary>
        /// Non-nullable flag, so an invoice that does not set it is read as false.
        /// </summary>
        [DataMember]
        public bool IsCashAsset { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> ReminderDate { get; set; }
        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        [DataMember]
        public string AdditionalText { get; set; }
        [DataMember]
        public string ProjectNumber { get; set; }
        [DataMember]
        public int? PaymentConditionI3D { get; set; }
        [DataMember]
        public string PaymentConditionText { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public DateTime? PreparationDate { get; set; }
        [DataMember]
        public int? DeliveryConditionI3D { get; set; }
        [DataMember]
        public string DeliveryConditionText { get; set; }
        /// <summary>
        /// Delivery address group: display text, then optional customer, address and contact person
        /// keys, then an information text.
        /// </summary>
        [DataMember]
        public string DeliveryAddress { get; set; }
        [DataMember]
        public int? DeliveryAddressCustomerI3D { get; set; }
        [DataMember]
        public int? DeliveryAddressAddressI3D { get; set; }
        [DataMember]
        public int? DeliveryAddressContactPersonI3D { get; set; }
        [DataMember]
        public string DeliveryAddressInformation { get; set; }
        /// <summary>
        /// The invoice address group has the same shape as the delivery group;
        /// UsedAlternativeInvoiceAddress further down is a separate flag and is not derived from
        /// these members.
        /// </summary>
        [DataMember]
        public string InvoiceAddress { get; set; }
        [DataMember]
        public int? InvoiceAddressCustomerI3D { get; set; }
        [DataMember]
        public int? InvoiceAddressAddressI3D { get; set; }
        [DataMember]
        public int? InvoiceAddressContactPersonI3D { get; set; }
        [DataMember]
        public string InvoiceAddressInformation { get; set; }
        [DataMember]
        public DateTime? VariableDateField { get; set; }
        /// <summary>
        /// The licensee address group has the same five-member shape as the delivery and invoice
        /// groups.
        /// </summary>
        [DataMember]
        public string LicenseeAddress { get; set; }
        [DataMember]
        public int? LicenseeAddressCustomerI3D { get; set; }
        [DataMember]
        public int? LicenseeAddressAddressI3D { get; set; }
        [DataMember]
        public int? LicenseeAddressContactPersonI3D { get; set; }
        [DataMember]
        public string LicenseeAddressInformation { get; set; }
        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }
        /// <summary>
        /// All three Esr members are strings, so the amounts travel as text and any parsing or
        /// formatting happens outside this class.
        /// </summary>
        [DataMember]
        public string EsrAmount { get; set; }
        [DataMember]
        public string EsrCodelineAmount { get; set; }
        [DataMember]
        public string EsrReferenceNumber { get; set; }
        [DataMember]
        public bool IsFixed { get; set; }
        [DataMember]
        public int? ContractI3D { get; set; }
        [DataMember]
        public bool UsedAlternativeDeliveryAddress { get; set; }
        [DataMember]
        public bool UsedAlternativeInvoiceAddress { get; set; }
        [DataMember]
        public int? MandatI3D { get; set; }
        /// <summary>
        /// Provision has no initializer and is null unless assigned.
        /// </summary>
        [DataMember]
        public List<ReceiptProvision> Provision { get; set; }
        /// <summary>
        /// A plain decimal that defaults to 0, so an invoice that does not set it reads as fully
        /// unpaid in this member.
        /// </summary>
        [DataMember]
        public decimal PaidFC { get; set; }
        [DataMember]
        public DateTime? PaymentDueDate { get; set; }
        [DataMember]
        public DateTime? ExternalInvoiceDate { get; set; }
        [DataMember]
        public string ExternalInvoiceNumber { get; set; }
        [DataMember]
        public bool CurrencyFactorIsFixed { get; set; }
        [DataMember]
        public string CollectiveAccount { get; set; }
        [DataMember]
        public int? CampaignI3D { get; set; }
        [DataMember]
        public string TrackingNumber { get; set; }
        [DataMember]
        public string TrackingNumberURL { get; set; }
        [DataMember]
        public int? ReceiptUserStateI3D { get; set; }
        /// <summary>
        /// Optional key that stays null when the invoice is not tied to an order this way.
        /// </summary>
        [DataMember]
        public int? DownPaymentForOrderI3D { get; set; }
        [DataMember]
        public List<ReceiptInvoiceItemDTO> Items { get; set; }
    }
}
