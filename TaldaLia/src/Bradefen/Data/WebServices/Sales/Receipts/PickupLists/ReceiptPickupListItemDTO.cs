/*
 * Describes a single pickup list line on top of ReceiptItemBaseDTO, covering origin references,
 * pricing, indent, group and expanded flags, visibility, dates and barcodes, and adds two
 * versioned variants. ReceiptPickupListItemVersionDTO extends the line with OriginalI3D and
 * ReceiptVersionI3D. ReceiptPickupListVersionDTO extends ReceiptPickupListDTO with OriginalI3D but
 * keeps Items typed as ReceiptPickupListItemDTO, so version lines sit in that list through their
 * base type.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.PickupLists
{
    [DataContract]
    public class ReceiptPickupListItemDTO : ReceiptItemBaseDTO
    {
        /// <summary>
        /// OriginKind, OriginReceiptI3D and OriginReceiptItemI3D are separate nullable values, and
        /// each can be set or left null on its own.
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
        /// Discount is a plain decimal, so an unset value is 0 rather than null, unlike
        /// PurchaseBasePrice and OriginalPurchasePrice.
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
        /// Barcodes is never initialized here and stays null until assigned.
        /// </summary>
        [DataMember]
        public IList<ReceiptItemBarcode> Barcodes { get; set; }
    }

    [DataContract]
    public class ReceiptPickupListItemVersionDTO : ReceiptPickupListItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }

        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }

    [DataContract]
    public class ReceiptPickupListVersionDTO : ReceiptPickupListDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
