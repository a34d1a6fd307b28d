/*
 * Data contract for searching outgoing payment history by supplier, receipt number, date and price
 * ranges, account, tax, booking text, cost center and object, creator and creation dates. Only the
 * date bounds are nullable; the integer and decimal members fall back to zero when unset, so a
 * zero value cannot be told apart from an omitted one.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierInvoices
{
    [DataContract]
    public class OutgoingPaymentsHistoryFilter
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public string ReceiptNumber { get; set; }

        [DataMember]
        public DateTime? ReceiptDateBegin { get; set; }

        [DataMember]
        public DateTime? ReceiptDateEnd { get; set; }

        [DataMember]
        public decimal ReceiptPriceBegin { get; set; }

        [DataMember]
        public decimal ReceiptPriceEnd { get; set; }

        [DataMember]
        public int Account { get; set; }

        [DataMember]
        public int ValueAddedTaxI3D { get; set; }

        [DataMember]
        public string BookingText { get; set; }

        [DataMember]
        public int CostCenterI3D { get; set; }

        [DataMember]
        public int CostObjectI3D { get; set; }

        [DataMember]
        public int CreatorI3D { get; set; }

        [DataMember]
        public DateTime? CreatedDateBegin { get; set; }

        [DataMember]
        public DateTime? CreatedDateEnd { get; set; }
    }

}
