/*
 * Extends ReceiptItemBaseDTO with what a contract list item needs: rich text, layout data (indent,
 * group, expansion), article position kind, visibility and image flag, purchase pricing with a
 * reason for a custom purchase price, cost center and purchase order number, delivery and
 * preparation dates, origin references and a billing period. All added properties carry
 * [DataMember], so they are serialized along with the base class's data members.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    [DataContract]
    public class ReceiptContractItemDTO : ReceiptItemBaseDTO
    {

        [DataMember]
        public string RichText { get; set; }
        [DataMember]
        public int Indent { get; set; }
        [DataMember]
        public int GroupID { get; set; }
        /// <summary>
        /// Nullable, so null can be sent as a third value besides true and false.
        /// </summary>
        [DataMember]
        public bool? Expanded { get; set; }
        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        [DataMember]
        public int? RevenueAccount { get; set; }
        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }
        /// <summary>
        /// Unlike PurchaseBasePrice, this value is non-nullable and defaults to 0.
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public ReceiptItemVisibility Visible { get; set; }
        [DataMember]
        public bool ShowImage { get; set; }
        [DataMember]
        public decimal? OriginalPurchasePrice { get; set; }
        [DataMember]
        public string ReasonForCustomPurchasePrice { get; set; }
        [DataMember]
        public string PurchaseInformations { get; set; }
        [DataMember]
        public string CustomerCostCenter { get; set; }
        [DataMember]
        public int? ContractI3D { get; set; }
        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        [DataMember]
        public bool IsBillingPartList { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public DateTime? PreparationDate { get; set; }
        [DataMember]
        public int? MasterDataListI3D { get; set; }
        /// <summary>
        /// The three origin fields are all nullable, so an item without an origin sends each of
        /// them as null.
        /// </summary>
        [DataMember]
        public int? OriginReceiptI3D { get; set; }
        [DataMember]
        public int? OriginReceiptItemI3D { get; set; }
        [DataMember]
        public ReceiptItemOrigin? OriginKind { get; set; }
        [DataMember]
        public string BalanceID { get; set; }
        [DataMember]
        public DateTime? BillingDateFrom { get; set; }
        [DataMember]
        public DateTime? BillingDateTo { get; set; }
    }
}
