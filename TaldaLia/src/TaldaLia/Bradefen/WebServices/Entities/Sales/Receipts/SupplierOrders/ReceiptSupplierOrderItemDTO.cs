/*
 * Describes one supplier order line on the wire, extending ReceiptSupplierItemBaseDTO with expense
 * account, links to an order line, dates, purchase text and quantities, nearly all nullable so any
 * of them may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders
{
    /// <summary>
    /// Sales.Receipt.Item structure used for the web service
    /// </summary>
    [DataContract]
    public class ReceiptSupplierOrderItemDTO : ReceiptSupplierItemBaseDTO
    {
        [DataMember]
        public int? ExpenseAccount { get; set; }

        [DataMember]
        public int? ReceiptOrderItemI3D { get; set; }

        [DataMember]
        public int? ReceiptOrderI3D { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public DateTime? PlannedDeliveryDate { get; set; }

        [DataMember]
        public string PurchaseInformations { get; set; }

        /// <summary>
        /// Both quantities are nullable decimals; null means the value was not supplied, which
        /// differs from an explicit zero.
        /// </summary>
        [DataMember]
        public decimal? QuantityCalculated { get; set; }

        [DataMember]
        public decimal? QuantityNeeded { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }
    }
}
