/*
 * Carries a whole credit voucher receipt, header plus lines, over a data contract, adding
 * customer, staff, cost, address and condition fields to ReceiptBaseDTO. Lines live in Items as
 * ReceiptCreditVoucherItemDTO objects. The delivery, invoice and licensee addresses each follow
 * the same five-member pattern of display text, three nullable ids and an information text.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.Sales.Receipts;

    [DataContract]
    public class ReceiptCreditVoucherDTO : ReceiptBaseDTO
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when it reads an object, so after
        /// deserialization Items is non-null only if the payload held it; the empty list covers
        /// objects created with new.
        /// </summary>
        public ReceiptCreditVoucherDTO()
        {
            this.Items = new List<ReceiptCreditVoucherItemDTO>();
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

        [DataMember]
        public DateTime? ReminderDate { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        [DataMember]
        public bool IsCashAsset { get; set; }

        [DataMember]
        public int? ReceiptConditionI3D { get; set; }

        [DataMember]
        public string ReceiptConditionText { get; set; }

        [DataMember]
        public int? ReceiptReasonI3D { get; set; }

        [DataMember]
        public string ReceiptReasonText { get; set; }

        /// <summary>
        /// Each address group pairs a display string with nullable customer, address and contact
        /// person ids; these are independent members, and nothing here keeps the text and ids in
        /// step.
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
        public int? ContractI3D { get; set; }

        [DataMember]
        public bool UsedAlternativeDeliveryAddress { get; set; }

        [DataMember]
        public bool UsedAlternativeInvoiceAddress { get; set; }

        /// <summary>
        /// Not set by the constructor, unlike Items, so it stays null until assigned.
        /// </summary>
        [DataMember]
        public List<ReceiptProvision> Provision { get; set; }

        [DataMember]
        public bool OnlyPriceValue { get; set; }

        [DataMember]
        public bool CurrencyFactorIsFixed { get; set; }

        [DataMember]
        public int? CampaignI3D { get; set; }

        /// <summary>
        /// Typed to the plain item class, so ReceiptCreditVoucherVersionDTO inherits this member
        /// and still declares its lines as ReceiptCreditVoucherItemDTO.
        /// </summary>
        [DataMember]
        public List<ReceiptCreditVoucherItemDTO> Items { get; set; }
    }
}
