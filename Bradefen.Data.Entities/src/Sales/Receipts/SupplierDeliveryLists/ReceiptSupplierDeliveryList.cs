/*
 * Holds a supplier delivery list receipt: supplier, external list number and date, payment
 * condition, freight and insurance figures, reason and a LateBooking flag. Its lines sit in Items.
 * The ReceiptBase overrides copy, filter, add and remove them so that only delivery list items are
 * kept.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierDeliveryLists;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierDeliveryLists;

public class ReceiptSupplierDeliveryList : ReceiptBase, IReceiptSupplierDeliveryList
{
    public ReceiptSupplierDeliveryList()
    {
        Items = new List<IReceiptSupplierDeliveryListItem>();
    }

    public virtual int SupplierI3D { get; set; }

    public virtual string? Information { get; set; }

    public virtual DateTime? ExternalDeliveryListDate { get; set; }

    public virtual string? ExternalDeliveryListNumber { get; set; }

    public virtual int? SupplierPaymentConditionI3D { get; set; }

    public virtual string? SupplierPaymentConditionText { get; set; }

    public override BradefenObjectKindNumeric ReceiptKind => BradefenObjectKindNumeric.SupplierDeliveryList;

    public virtual bool LateBooking { get; set; }

    public virtual System.Collections.Generic.IList<IReceiptSupplierDeliveryListItem> Items { get; set; }

    /// <summary>
    /// Copies the item references, so edits to the returned list do not reach Items.
    /// </summary>
    public override IEnumerable<IReceiptItemBase> GetReceiptItems()
    {
        return new List<IReceiptItemBase>(Items);
    }

    /// <summary>
    /// Filters with OfType, so non-delivery items and nulls are dropped without error.
    /// </summary>
    public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
    {
        Items = items.OfType<IReceiptSupplierDeliveryListItem>().ToList();
    }

    /// <summary>
    /// The is-check passes only for the concrete class, so the null-forgiving as-cast below never
    /// adds null.
    /// </summary>
    public override void AddItem(IReceiptItemBase receiptItem)
    {
        if (receiptItem is not ReceiptSupplierDeliveryListItem)
        {
            return;
        }

        Items.Add((receiptItem as IReceiptSupplierDeliveryListItem)!);
    }

    /// <summary>
    /// Unlike the other receipt kinds, this has no Contains guard. A foreign type becomes null, and
    /// Remove then finds nothing in a list that holds no null entries.
    /// </summary>
    public override void RemoveItem(IReceiptItemBase receiptItem)
    {
        Items.Remove(receiptItem as IReceiptSupplierDeliveryListItem);
    }

    public virtual double? FreightAmount { get; set; }

    public virtual int? FreightDistribution { get; set; }

    public virtual double? InsuranceAmount { get; set; }

    public virtual int? InsuranceDistribution { get; set; }

    public virtual double? FreightFreeAfterAmount { get; set; }

    public virtual DateTime? DeliveryDate { get; set; }

    public virtual int? ReceiptReasonI3D { get; set; }

    public virtual string? ReceiptReasonText { get; set; }

    public virtual string? CustomStringProperty1 { get; set; }
}
