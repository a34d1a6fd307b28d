/*
 * Carries a supplier order over the web service as a data contract, adding order-specific fields
 * to those inherited from ReceiptBaseDTO. Each property marked DataMember is part of the wire
 * format, so renaming or removing one changes what clients send and receive. Several nullable I3D
 * fields sit next to a matching text field (payment condition, receipt reason, delivery
 * condition), so either side of a pair may arrive empty. Line items travel in Items as
 * ReceiptSupplierOrderItemDTO objects.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders
{
    /// <summary>
    /// Sales.Receipt structure used for the web service
    /// </summary>
    [DataContract]
    public class ReceiptSupplierOrderDTO : ReceiptBaseDTO
    {
        public ReceiptSupplierOrderDTO()
        {
            // This only runs on direct construction; the data contract serializer does not call
            // constructors when it deserializes, so Items on a received instance holds whatever
            // the payload held and may be null.
            Items = new List<ReceiptSupplierOrderItemDTO>();
        }

        [DataMember]
        public List<ReceiptSupplierOrderItemDTO> Items { get; set; }

        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public string Information { get; set; }

        /// <summary>
        /// The nullable id and its text are independent members; neither is derived from the other
        /// here.
        /// </summary>
        [DataMember]
        public int? SupplierPaymentConditionI3D { get; set; }

        [DataMember]
        public string SupplierPaymentConditionText { get; set; }

        [DataMember]
        public bool CreatedThroughBVL { get; set; }

        [DataMember]
        public int? ReceiptReasonI3D { get; set; }

        [DataMember]
        public string ReceiptReasonText { get; set; }

        /// <summary>
        /// Freight values are double, while item quantities in ReceiptSupplierOrderItemDTO are
        /// decimal, so mixing them in arithmetic needs an explicit conversion.
        /// </summary>
        [DataMember]
        public double? FreightAmount { get; set; }

        [DataMember]
        public double? FreightFreeAfterAmount { get; set; }

        [DataMember]
        public string CustomerNumberAtSupplier { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        [DataMember]
        public string DeliveryConditionText { get; set; }

        [DataMember]
        public bool IsLicense { get; set; }

        [DataMember]
        public string LicenseInfo { get; set; }

        [DataMember]
        public bool IsRentPortal { get; set; }

        /// <summary>
        /// The delivery address appears both as free text and as optional references to customer,
        /// address and contact person; nothing here keeps them consistent.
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
        public DateTime? ReminderDate { get; set; }

        [DataMember]
        public string OrderConfirmationNumber { get; set; }

        [DataMember]
        public bool IsPurchased { get; set; }

        [DataMember]
        public bool IsOrderConfirmed { get; set; }

        [DataMember]
        public bool IsDirectDeliveryPossible { get; set; }

        [DataMember]
        public string CustomStringProperty1 { get; set; }
        [DataMember]
        public string PurcahseOrderNumber { get; set; }
    }
}
