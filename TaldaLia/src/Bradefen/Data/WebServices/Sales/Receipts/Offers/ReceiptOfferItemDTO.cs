/*
 * Describes one offer position for the web service contract, extending ReceiptItemBaseDTO with
 * purchase pricing, layout, dates, notes and leasing or service flags. ReceiptOfferDTO.Items holds
 * a list of these.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers
{
    [DataContract]
    public class ReceiptOfferItemDTO : ReceiptItemBaseDTO
    {
        [DataMember]
        public int? ContractI3D { get; set; }

        [DataMember]
        public int? PurchasePriceSupplierI3D { get; set; }

        [DataMember]
        public string RichText { get; set; }

        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        /// <summary>
        /// The purchase prices are nullable so an absent price stays null, while Discount is a
        /// plain decimal and reads 0 when unset.
        /// </summary>
        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public decimal? OriginalPurchasePrice { get; set; }

        [DataMember]
        public string ReasonForCustomPurchasePrice { get; set; }

        /// <summary>
        /// Indent and GroupID read 0 when unset, and Expanded is bool? so an unset state stays
        /// distinct from false.
        /// </summary>
        [DataMember]
        public int Indent { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public bool? Expanded { get; set; }

        [DataMember]
        public bool IsBillingPartList { get; set; }

        [DataMember]
        public ReceiptItemVisibility Visible { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string CustomerCostCenter { get; set; }

        [DataMember]
        public DateTime? PreparationDate { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public int? RevenueAccount { get; set; }

        [DataMember]
        public string PurchaseInformations { get; set; }

        [DataMember]
        public bool ShowImage { get; set; }

        [DataMember]
        public string InternalNote { get; set; }

        [DataMember]
        public decimal PlannedDurationInHours { get; set; }

        /// <summary>
        /// IsLeasing and IsService are per-position flags next to the receipt-level IsLeasingActive
        /// and IsServiceActive, and nothing in this class links the two levels.
        /// </summary>
        [DataMember]
        public bool IsLeasing { get; set; }

        [DataMember]
        public bool IsService { get; set; }
    }
}
