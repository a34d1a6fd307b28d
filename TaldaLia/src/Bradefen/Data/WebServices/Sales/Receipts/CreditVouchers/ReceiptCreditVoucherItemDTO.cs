/*
 * Describes one credit voucher line on top of ReceiptItemBaseDTO. It covers where the line came
 * from, contract and balance links, pricing details, its place in an indented group layout, and
 * delivery, accounting and barcode data, all as serialized members without logic.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.Sales.Receipts;

    [DataContract]
    public class ReceiptCreditVoucherItemDTO : ReceiptItemBaseDTO
    {
        /// <summary>
        /// OriginKind and the two origin ids below are all nullable, and nothing here requires them
        /// to be set together.
        /// </summary>
        [DataMember]
        public ReceiptItemOrigin? OriginKind { get; set; }

        [DataMember]
        public int? OriginReceiptI3D { get; set; }

        [DataMember]
        public int? OriginReceiptItemI3D { get; set; }

        [DataMember]
        public int? ReceiptItemServiceArticleClassificationI3D { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }

        [DataMember]
        public string BalanceID { get; set; }

        [DataMember]
        public bool OnlyPriceValue { get; set; }

        [DataMember]
        public string RichText { get; set; }

        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        /// <summary>
        /// PurchaseBasePrice and OriginalPurchasePrice are nullable while Discount defaults to 0,
        /// so an absent discount and a zero discount look the same.
        /// </summary>
        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public decimal? OriginalPurchasePrice { get; set; }

        [DataMember]
        public string ReasonForCustomPurchasePrice { get; set; }

        [DataMember]
        public int Indent { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        /// <summary>
        /// Nullable, so it has a third state, null, besides true and false.
        /// </summary>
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

        /// <summary>
        /// Not initialized in this class, so it is null unless set.
        /// </summary>
        [DataMember]
        public IList<ReceiptItemBarcode> Barcodes { get; set; }

        [DataMember]
        public int? RMAItemI3D { get; set; }
    }
}
