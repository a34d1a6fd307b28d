/*
 * Holds a supplier credit voucher receipt: supplier, external voucher number and date, reason,
 * payment condition and its items. The ReceiptBase overrides read, replace, add and remove items,
 * while Items keeps only credit voucher items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierCreditVouchers;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierCreditVouchers;

public class ReceiptSupplierCreditVoucher : ReceiptBase, IReceiptSupplierCreditVoucher
{
    public virtual int SupplierI3D { get; set; }

    public virtual string? Information { get; set; }

    public virtual string? ExternalCreditVoucherNumber { get; set; }

    public virtual DateTime? ExternalCreditVoucherDate { get; set; }

    public virtual int? ReceiptReasonI3D { get; set; }

    public virtual string? ReceiptReasonText { get; set; }

    public virtual int? SupplierPaymentConditionI3D { get; set; }

    public virtual string? SupplierPaymentConditionText { get; set; }

    public virtual System.Collections.Generic.IList<IReceiptSupplierCreditVoucherItem> Items { get; set; }

    public override BradefenObjectKindNumeric ReceiptKind
    {
        get { return BradefenObjectKindNumeric.SupplierCreditVoucher; }
    }

    public ReceiptSupplierCreditVoucher()
    {
        Items = new List<IReceiptSupplierCreditVoucherItem>();
    }

    /// <summary>
    /// Returns a new list of the same item references, so changing it leaves Items alone.
    /// </summary>
    public override IEnumerable<IReceiptItemBase> GetReceiptItems()
    {
        return new List<IReceiptItemBase>(Items);
    }

    /// <summary>
    /// Drops entries that do not implement IReceiptSupplierCreditVoucherItem, and nulls. Items then
    /// refers to the new list.
    /// </summary>
    public override void SetReceiptItems(IEnumerable<IReceiptItemBase> items)
    {
        Items = items.OfType<IReceiptSupplierCreditVoucherItem>().ToList();
    }

    /// <summary>
    /// Checks the concrete class, so other implementations of the item interface are silently
    /// skipped.
    /// </summary>
    public override void AddItem(IReceiptItemBase receiptItem)
    {
        if (receiptItem is not ReceiptSupplierCreditVoucherItem)
        {
            return;
        }

        this.Items.Add((ReceiptSupplierCreditVoucherItem)receiptItem);
    }

    /// <summary>
    /// For any other type the cast gives null, and Contains then fails unless a null entry is
    /// present.
    /// </summary>
    public override void RemoveItem(IReceiptItemBase receiptItem)
    {
        if (this.Items.Contains((receiptItem as ReceiptSupplierCreditVoucherItem)!))
        {
            this.Items.Remove((receiptItem as ReceiptSupplierCreditVoucherItem)!);
        }
    }
}
