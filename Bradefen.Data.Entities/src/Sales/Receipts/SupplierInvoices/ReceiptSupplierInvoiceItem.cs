/*
 * A supplier invoice item with an expense account, an optional origin, per-item freight and
 * insurance, links to an order receipt and item, order and delivery-list quantities, a booking
 * flag and delivery data.
 */
using System;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierInvoices;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierInvoices;

public class ReceiptSupplierInvoiceItem : ReceiptSupplierItemBase, IReceiptSupplierInvoiceItem
{
    public virtual int? ExpenseAccount { get; set; }

    /// <summary>
    /// The three origin fields are nullable and set independently; nothing here requires them
    /// together.
    /// </summary>
    public virtual ReceiptItemOrigin? OriginKind { get; set; }
    public virtual int? OriginReceiptI3D { get; set; }
    public virtual int? OriginReceiptItemI3D { get; set; }
    public virtual double? FreightAmount { get; set; }
    public virtual double? InsuranceAmount { get; set; }
    public virtual int? ReceiptOrderItemI3D { get; set; }
    public virtual int? ReceiptOrderI3D { get; set; }
    public virtual decimal? PurchaseOrderQuantity { get; set; }
    public virtual decimal? SupplierDeliveryListQuantity { get; set; }
    /// <summary>
    /// Nullable, so null is a third state apart from false.
    /// </summary>
    public virtual bool? IsBooked { get; set; }
	public virtual DateTime? DeliveryDate { get; set; }
	public virtual DateTime? PlannedDeliveryDate { get; set; }
	public virtual string DeliveryNumber { get; set; }
}
