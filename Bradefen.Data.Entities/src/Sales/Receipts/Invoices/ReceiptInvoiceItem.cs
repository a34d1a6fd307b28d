/*
 * Carries one invoice line's data on top of ReceiptItemBase and has no behaviour of its own. It is
 * the concrete type that ReceiptInvoice.AddItem accepts, and ReceiptInvoiceItemVersion derives
 * from it, so versions pass that check too.
 */
#nullable enable

  
using System; 
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Invoices;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Invoices
{
    public partial class ReceiptInvoiceItem: ReceiptItemBase, IReceiptInvoiceItem
    {
        public virtual ReceiptItemOrigin? OriginKind{ get; set; }
        public virtual int? OriginReceiptI3D{ get; set; }
        public virtual int? OriginReceiptItemI3D{ get; set; }
        public virtual int? ReceiptItemServiceArticleClassificationI3D{ get; set; }
        public virtual int? ContractI3D{ get; set; }
        public virtual string BalanceID{ get; set; }
        public virtual DateTime? LicenseDate{ get; set; }
        public virtual string RichText{ get; set; }
        public virtual ReceiptItemArticlePositionKind ArticlePositionKind{ get; set; }
        public virtual decimal? PurchaseBasePrice{ get; set; }
        /// <summary>
        /// Discount is a plain decimal that reads 0 when unset, while the two purchase prices
        /// around it are nullable and can stay null.
        /// </summary>
        public virtual decimal Discount{ get; set; }
        public virtual decimal? OriginalPurchasePrice{ get; set; }
        public virtual string ReasonForCustomPurchasePrice{ get; set; }
        /// <summary>
        /// Indent, GroupID, Expanded and Visible match the layout properties on MasterDataListItem.
        /// </summary>
        public virtual int Indent{ get; set; }
        public virtual int GroupID{ get; set; }
        public virtual bool? Expanded{ get; set; }
        public virtual bool IsBillingPartList{ get; set; }
        public virtual ReceiptItemVisibility Visible{ get; set; }
        public virtual string PurchaseOrderNumber{ get; set; }
        public virtual string CustomerCostCenter{ get; set; }
        public virtual DateTime? PreparationDate{ get; set; }
        public virtual DateTime? DeliveryDate{ get; set; }
        public virtual int? RevenueAccount{ get; set; }
        public virtual string PurchaseInformations{ get; set; }
        /// <summary>
        /// Barcodes and HelpdeskTimerI3Ds are not created anywhere here, so both are null until
        /// assigned.
        /// </summary>
        public virtual IList<ReceiptItemBarcode> Barcodes { get; set; }
        public virtual IList<int> HelpdeskTimerI3Ds { get; set; }
        public virtual int? MasterDataListSerialNumberI3D{ get; set; }
        public virtual DateTime? DifferentBalanceDate{ get; set; }
        /// <summary>
        /// RMAItemI3D is a plain int, so it reads 0 rather than null when unset.
        /// </summary>
        public virtual int RMAItemI3D{ get; set; }
    }
}
