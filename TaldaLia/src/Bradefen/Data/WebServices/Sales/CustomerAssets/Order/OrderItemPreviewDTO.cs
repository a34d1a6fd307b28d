/*
 * Order line-item preview that adds a purchase order number, a delivery date and the Complete
 * price totals to the shared item fields.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order
{
    [DataContract]
    public class OrderItemPreviewDTO : ReceiptItemBasePreviewDTO
    {
        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Reads the inherited HeadI3D. The empty setter exists because DataContractSerializer
        /// requires a set accessor on data members, and it drops any incoming value, so HeadI3D
        /// alone decides the head link.
        /// </summary>
        [DataMember]
        public int OrderHeadI3D { get => HeadI3D; set { } }

        [DataMember]
        public decimal NetPriceTotalComplete { get; set; }

        [DataMember]
        public decimal TaxPriceTotalComplete { get; set; }

        [DataMember]
        public decimal NetPriceTotalFCComplete { get; set; }

        [DataMember]
        public decimal TaxPriceTotalFCComplete { get; set; }

        [DataMember]
        public decimal NetPurchasePriceTotalComplete { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceTotalComplete { get; set; }

        [DataMember]
        public decimal NetPurchasePriceTotalFCComplete { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceTotalFCComplete { get; set; }
    }
}
