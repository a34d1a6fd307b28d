/*
 * Data-only entity for one order line. It extends ReceiptItemBase with a link to the receipt and
 * item it came from, quantities picked and ordered, helpdesk and contract references, barcodes,
 * purchase-price details, tree layout values and leasing and service flags. It has no constructor
 * or logic, so both collection properties start as null. ReceiptOrder.AddItem accepts this class
 * and its subclass ReceiptOrderItemVersion.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Orders;

namespace Bradefen.Data.Entities.Sales.Receipts.Orders;

public class ReceiptOrderItem : ReceiptItemBase, IReceiptOrderItem
{
    /// <summary>
    /// A null OriginKind, like null origin ids, means that no origin is recorded for the line.
    /// </summary>
    public virtual ReceiptItemOrigin? OriginKind { get; set; }

    public virtual int? OriginReceiptI3D { get; set; }
    public virtual int? OriginReceiptItemI3D { get; set; }
    /// <summary>
    /// QuantityPicked and QuantityOrdered are separate stored decimals. Nothing here limits either
    /// one against the item's quantity.
    /// </summary>
    public virtual decimal QuantityPicked { get; set; }
    public virtual int? ContractI3D { get; set; }
    public virtual int? HelpdeskI3D { get; set; }
    public virtual decimal PlannedDurationInHours { get; set; }
    public virtual decimal QuantityOrdered { get; set; }
    public virtual int? PurchasePriceSupplierI3D { get; set; }
    public virtual string BalanceID { get; set; }
    public virtual string RichText { get; set; }
    public virtual ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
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
    /// <summary>
    /// Barcodes is not initialised and stays null until a caller assigns a list.
    /// </summary>
    public virtual IList<ReceiptItemBarcode> Barcodes { get; set; }
    public virtual string PurchaseInformations { get; set; }
    public virtual string InternalNote { get; set; }
    public virtual DateTime? LicenseDate { get; set; }
    /// <summary>
    /// HelpdeskTimerI3Ds is also left null by default, so a caller must assign a list before adding
    /// ids.
    /// </summary>
    public virtual IList<int> HelpdeskTimerI3Ds { get; set; }
    public virtual bool IsDirectDeliveryPossible { get; set; }
    public virtual int? MasterDataListSerialNumberI3D { get; set; }
    public virtual bool IsLeasing { get; set; }
    public virtual bool IsService { get; set; }
}
