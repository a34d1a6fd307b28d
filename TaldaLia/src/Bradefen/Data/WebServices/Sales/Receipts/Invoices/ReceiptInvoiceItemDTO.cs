/*
 * Describes one invoice line on top of ReceiptItemBaseDTO: where it came from, its pricing, its
 * layout in the item tree, and optional links to contracts, serial numbers, helpdesk timers and
 * RMA items. Most references are nullable ints that stay null when unset. The collection members
 * have no initializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Invoices
{
    [DataContract]
    public class ReceiptInvoiceItemDTO : ReceiptItemBaseDTO
    {
        /// <summary>
        /// OriginKind, OriginReceiptI3D and OriginReceiptItemI3D are all nullable and are set
        /// independently, so each can be null on its own.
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
        public DateTime? LicenseDate { get; set; }
        [DataMember]
        public string RichText { get; set; }
        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        /// <summary>
        /// The purchase prices are nullable, but Discount is a plain decimal that defaults to 0.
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
        /// Indent and GroupID are plain ints, so an item that never sets them has level 0 and group
        /// 0.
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
        /// <summary>
        /// Barcodes and HelpdeskTimerI3Ds have no initializer and are null unless the sender fills
        /// them.
        /// </summary>
        [DataMember]
        public IList<ReceiptItemBarcode> Barcodes { get; set; }
        [DataMember]
        public IList<int> HelpdeskTimerI3Ds { get; set; }
        [DataMember]
        public int? MasterDataListSerialNumberI3D { get; set; }
        [DataMember]
        public DateTime? DifferentBalanceDate { get; set; }
        [DataMember]
        public int? RMAItemI3D { get; set; }
    }
}
