/*
 * Describes one pickup list line: origin links, pricing and discount, the Indent, GroupID and
 * Expanded layout fields, visibility, dates and optional barcodes. It stores values only and runs
 * no logic of its own.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.PickupLists;

namespace Bradefen.Data.Entities.Sales.Receipts.PickupLists
{
    public class ReceiptPickupListItem : ReceiptItemBase, IReceiptPickupListItem
    {
        public virtual ReceiptItemOrigin? OriginKind { get; set; }

        public virtual int? OriginReceiptI3D { get; set; }

        public virtual int? OriginReceiptItemI3D { get; set; }

        public virtual int? ContractI3D { get; set; }

        public virtual string? BalanceID { get; set; }

        public virtual string? RichText { get; set; }

        public virtual ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        public virtual decimal? PurchaseBasePrice { get; set; }

        /// <summary>
        /// This is not nullable, so a new item has a Discount of 0 rather than no value.
        /// </summary>
        public virtual decimal Discount { get; set; }

        public virtual decimal? OriginalPurchasePrice { get; set; }

        public virtual string? ReasonForCustomPurchasePrice { get; set; }

        public virtual int Indent { get; set; }

        public virtual int GroupID { get; set; }

        public virtual bool? Expanded { get; set; }

        public virtual bool IsBillingPartList { get; set; }

        /// <summary>
        /// This enum is not nullable, so an unset item holds the enum's zero value.
        /// </summary>
        public virtual ReceiptItemVisibility Visible { get; set; }

        public virtual string? PurchaseOrderNumber { get; set; }

        public virtual string? CustomerCostCenter { get; set; }

        public virtual DateTime? PreparationDate { get; set; }

        public virtual DateTime? DeliveryDate { get; set; }

        public virtual int? RevenueAccount { get; set; }

        /// <summary>
        /// Nothing here creates this list, so it stays null until set and callers must check it
        /// before iterating.
        /// </summary>
        public virtual IList<ReceiptItemBarcode>? Barcodes { get; set; }
    }
}
