/*
 * Defines ReceiptContractPos, one item line of a receipt contract, and ReceiptContractVersion,
 * which takes everything from ReceiptContract and adds only OriginalI3D. Item lines carry text,
 * article links, prices, cost accounting, formatting and a billing period, with most numeric and
 * date fields nullable.
 */
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists
{
    public class ReceiptContractPos : BaseEntity
    {
        public virtual string Text { get; set; }
        public virtual string RichText { get; set; }
        public virtual int? ArticleI3D { get; set; }
        /// <summary>
        /// InternalPosition, Indent and GroupID are non-nullable ints, so every line carries them
        /// and a new line starts at 0 for each.
        /// </summary>
        public virtual int InternalPosition { get; set; }
        public virtual int Indent { get; set; }
        public virtual int GroupID { get; set; }
        /// <summary>
        /// Expanded has three states: true, false, or null when unset.
        /// </summary>
        public virtual bool? Expanded { get; set; }
        public virtual Interfaces.Sales.Receipts.ReceiptItemKind Kind { get; set; }
        public virtual Interfaces.Sales.Receipts.ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        public virtual int? VATI3D { get; set; }
        public virtual int ReceiptI3D { get; set; }
        /// <summary>
        /// Quantity, prices, discount and VAT rate are nullable decimals; C# arithmetic on them
        /// yields null if any operand is null, so check HasValue before totalling.
        /// </summary>
        public virtual decimal? Quantity { get; set; }
        public virtual int? WarehouseI3D { get; set; }
        public virtual decimal? BasePrice { get; set; }
        public virtual decimal? PurchaseBasePrice { get; set; }
        public virtual decimal? Discount { get; set; }
        public virtual decimal? VATRate { get; set; }
        public virtual int? SpecialAgreementI3D { get; set; }
        public virtual int? CostCenterI3D { get; set; }
        public virtual string CostCenterNummer { get; set; }
        public virtual string CostCenterDescription { get; set; }
        public virtual int? CostObjectI3D { get; set; }
        public virtual string CostObjectNummer { get; set; }
        public virtual string CostObjectDescription { get; set; }
        public virtual DateTime? DeliveryDate { get; set; }
        public virtual DateTime? NotificationDate { get; set; }
        public virtual int? RevenueAccount { get; set; }
        public virtual Interfaces.Sales.Receipts.ReceiptItemVisibility Visible { get; set; }
        public virtual int? FontStyle { get; set; }
        public virtual int? FontSize { get; set; }
        public virtual string FontName { get; set; }
        public virtual int? FontColor { get; set; }
        public virtual string ArticleCode { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string ManufacturerCode { get; set; }
        public virtual bool ShowImage { get; set; }
        public virtual decimal? OriginalPurchasePrice { get; set; }
        public virtual string ReasonForCustomPurchasePrice { get; set; }
        public virtual bool ChangeStock { get; set; }
        public virtual string WEEE { get; set; }
        public virtual int ContractI3D { get; set; }
        /// <summary>
        /// The billing period bounds are independent nullable dates, and either may be null.
        /// </summary>
        public virtual DateTime? BillingDateFrom { get; set; }
        public virtual DateTime? BillingDateTo { get; set; }
    }

    /// <summary>
    /// Inherits every member of ReceiptContract and implements IReceiptContractVersion; OriginalI3D
    /// is the only member it adds.
    /// </summary>
    public class ReceiptContractVersion : Sales.Receipts.ContractLists.ReceiptContract, Interfaces.Sales.Receipts.ContractLists.IReceiptContractVersion
    {
        /// <summary>
        /// A non-nullable int, so it reads 0 until assigned.
        /// </summary>
        public virtual int OriginalI3D { get; set; }
    }
}
