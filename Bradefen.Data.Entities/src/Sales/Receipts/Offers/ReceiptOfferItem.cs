/*
 * Data-only entity for one offer line. It extends ReceiptItemBase with purchase-price details,
 * tree layout values (Indent, GroupID, Expanded, Visible), dates, notes and leasing and service
 * flags, and it contains no logic. ReceiptOffer.AddItem accepts items only of this concrete class
 * or its subclasses.
 */
using System;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Offers;

namespace Bradefen.Data.Entities.Sales.Receipts.Offers;

public class ReceiptOfferItem : ReceiptItemBase, IReceiptOfferItem
{
    public virtual int? ContractI3D { get; set; }
    public virtual int? PurchasePriceSupplierI3D { get; set; }
    public virtual string RichText { get; set; }
    public virtual ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
    /// <summary>
    /// PurchaseBasePrice and OriginalPurchasePrice are nullable, so null means not set rather than
    /// zero. Discount is a plain decimal that defaults to 0.
    /// </summary>
    public virtual decimal? PurchaseBasePrice { get; set; }
    public virtual decimal Discount { get; set; }
    public virtual decimal? OriginalPurchasePrice { get; set; }
    public virtual string ReasonForCustomPurchasePrice { get; set; }
    public virtual int Indent { get; set; }
    public virtual int GroupID { get; set; }
    public virtual bool? Expanded { get; set; }
    public virtual bool IsBillingPartList { get; set; }
    public virtual ReceiptItemVisibility Visible { get; set; }
    public virtual string PurchaseOrderNumber { get; set; }
    public virtual string CustomerCostCenter { get; set; }
    public virtual DateTime? PreparationDate { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    public virtual int? RevenueAccount { get; set; }
    public virtual string PurchaseInformations { get; set; }
    public virtual bool ShowImage { get; set; }
    public virtual string InternalNote { get; set; }
    public virtual decimal PlannedDurationInHours { get; set; }
    public virtual bool IsLeasing { get; set; }
    public virtual bool IsService { get; set; }
}
