/*
 * Describes one position of a contract receipt: layout values such as RichText, Indent, GroupID
 * and Expanded, pricing values, dates, and references to an origin receipt and item. It only adds
 * auto-properties to ReceiptItemBase and implements IReceiptContractItem, so instances pass the
 * type checks in ReceiptContract.AddItem and SetReceiptItems.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists
{
    public class ReceiptContractItem : ReceiptItemBase, IReceiptContractItem
    {
        public virtual string RichText { get; set; }
        public virtual int Indent { get; set; }
        public virtual int GroupID { get; set; }
        public virtual bool? Expanded { get; set; }
        public virtual ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        public virtual int? RevenueAccount { get; set; }
        public virtual decimal? PurchaseBasePrice { get; set; }
        /// <summary>
        /// Discount is non-nullable while PurchaseBasePrice and OriginalPurchasePrice are nullable,
        /// so only the prices can be left unset.
        /// </summary>
        public virtual decimal Discount { get; set; }
        public virtual ReceiptItemVisibility Visible { get; set; }
        public virtual bool ShowImage { get; set; }
        public virtual decimal? OriginalPurchasePrice { get; set; }
        public virtual string ReasonForCustomPurchasePrice { get; set; }
        public virtual string PurchaseInformations { get; set; }
        public virtual string CustomerCostCenter { get; set; }
        public virtual int? ContractI3D { get; set; }
        public virtual string PurchaseOrderNumber { get; set; }
        public virtual bool IsBillingPartList { get; set; }
        public virtual System.DateTime? DeliveryDate { get; set; }
        public virtual System.DateTime? PreparationDate { get; set; }
        public virtual int? MasterDataListI3D { get; set; }
        public virtual int? OriginReceiptI3D { get; set; }
        public virtual int? OriginReceiptItemI3D { get; set; }
        public virtual ReceiptItemOrigin? OriginKind { get; set; }
        public virtual string BalanceID { get; set; }
        /// <summary>
        /// BillingDateFrom and BillingDateTo are independent nullable dates; nothing here requires
        /// both to be set or keeps them in order.
        /// </summary>
        public virtual System.DateTime? BillingDateFrom { get; set; }
        public virtual System.DateTime? BillingDateTo { get; set; }
    }
}
