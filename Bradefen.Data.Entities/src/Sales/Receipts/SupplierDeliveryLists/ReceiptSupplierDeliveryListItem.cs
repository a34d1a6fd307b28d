/*
 * One supplier delivery list line: origin links, the related order item and order, purchase order
 * quantity, booking state, dates, delivery number, barcodes, and freight and insurance amounts for
 * this line.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierDeliveryLists;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierDeliveryLists;

public class ReceiptSupplierDeliveryListItem : ReceiptSupplierItemBase,
    IReceiptSupplierDeliveryListItem
{
    public virtual int? ExpenseAccount { get; set; }

    public virtual ReceiptItemOrigin? OriginKind { get; set; }

    public virtual int? OriginReceiptI3D { get; set; }

    public virtual int? OriginReceiptItemI3D { get; set; }

    /// <summary>
    /// Nothing here creates this list, so it stays null until assigned.
    /// </summary>
    public virtual IList<ReceiptItemBarcode>? Barcodes { get; set; }

    public virtual int? ReceiptOrderItemI3D { get; set; }

    public virtual int? ReceiptOrderI3D { get; set; }

    public virtual decimal? PurchaseOrderQuantity { get; set; }

    public virtual bool? IsBooked { get; set; }

    public virtual DateTime? DeliveryDate { get; set; }

    public virtual string? DeliveryNumber { get; set; }

    public virtual DateTime? PlannedDeliveryDate { get; set; }

    /// <summary>
    /// These are per-item counterparts of the list's FreightAmount and InsuranceAmount, and nothing
    /// in these classes keeps the two in step.
    /// </summary>
    public virtual double? FreightAmount { get; set; }

    public virtual double? InsuranceAmount { get; set; }
}
