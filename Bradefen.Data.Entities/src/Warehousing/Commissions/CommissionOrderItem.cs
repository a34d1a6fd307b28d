/*
 * Holds one commission order position: receipt reference, internal position, quantities, article
 * and manufacturer codes, storage and warehouse details, notes and its barcodes.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Warehousing.Commissions;

public class CommissionOrderItem : BaseEntity
{
    public virtual int ReceiptI3D { get; set; }
    public virtual int InternalPosition { get; set; }
    public virtual bool ScanBarcodes { get; set; }
    /// <summary>
    /// Expanded is a nullable int and IsBarcodePartList a nullable bool, so each can also be unset.
    /// </summary>
    public virtual int? Expanded { get; set; }
    public virtual int Indent { get; set; }
    public virtual bool? IsBarcodePartList { get; set; }
    public virtual DateTime? DeliveryDate { get; set; }
    /// <summary>
    /// Quantities are decimal, and nothing here bounds QuantityComplete or ConsignmentQuantity by
    /// Quantity.
    /// </summary>
    public virtual decimal ConsignmentQuantity { get; set; }
    public virtual decimal AvailableStock { get; set; }
    public virtual decimal Quantity { get; set; }
    public virtual decimal QuantityComplete { get; set; }
    public virtual string? Text { get; set; }
    public virtual int ArticleI3D { get; set; }
    public virtual string? ArticleCode { get; set; }
    public virtual string? ManufacturerCode { get; set; }
    public virtual string? StorageLocation { get; set; }
    public virtual string? StoragePlace { get; set; }
    public virtual int? WarehouseI3D { get; set; }
    public virtual string? WarehouseCaption { get; set; }
    public virtual bool IsCommissionArticle { get; set; }
    public virtual string? InternalNote { get; set; }
    /// <summary>
    /// Barcodes may be null rather than empty, so callers must check before iterating.
    /// </summary>
    public virtual List<ReceiptItemBarcode>? Barcodes { get; set; }
}
