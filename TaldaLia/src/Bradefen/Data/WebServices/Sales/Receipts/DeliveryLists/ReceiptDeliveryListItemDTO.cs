/*
 * Describes one delivery list line on top of ReceiptItemBaseDTO. It has the same origin, pricing,
 * layout, date and barcode members as the credit voucher line, plus purchase information text, a
 * license date, helpdesk timer ids and a serial number reference.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.Sales.Receipts;

    [DataContract]
    public class ReceiptDeliveryListItemDTO : ReceiptItemBaseDTO
    {
        /// <summary>
        /// All three origin members are nullable and independent; nothing here requires them to be
        /// filled together.
        /// </summary>
        [DataMember]
        public ReceiptItemOrigin? OriginKind { get; set; }

        [DataMember]
        public int? OriginReceiptI3D { get; set; }

        [DataMember]
        public int? OriginReceiptItemI3D { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }

        [DataMember]
        public string BalanceID { get; set; }

        [DataMember]
        public string RichText { get; set; }

        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }

        /// <summary>
        /// Discount defaults to 0 while the two purchase price members beside it are nullable, so
        /// only those two can signal a missing value.
        /// </summary>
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
        /// Nullable, so it has three states: true, false and null.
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

        [DataMember]
        public string PurchaseInformations { get; set; }

        /// <summary>
        /// Barcodes and HelpdeskTimerI3Ds are not initialized here, so both are null until assigned
        /// and need a null check before use.
        /// </summary>
        [DataMember]
        public IList<ReceiptItemBarcode> Barcodes { get; set; }

        [DataMember]
        public DateTime? LicenseDate { get; set; }

        [DataMember]
        public IList<int> HelpdeskTimerI3Ds { get; set; }

        [DataMember]
        public int? MasterDataListSerialNumberI3D { get; set; }

        [DataMember]
        public int? RMAItemI3D { get; set; }
    }
}
