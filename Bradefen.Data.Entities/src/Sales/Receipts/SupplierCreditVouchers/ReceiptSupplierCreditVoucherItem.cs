/*
 * One supplier credit voucher line with expense account, origin receipt links, the related order
 * and order item, delivery dates, booking state and RMAItemI3D. Every field is nullable, so an
 * unset value stays null.
 */
using System;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierCreditVouchers;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierCreditVouchers;

public class ReceiptSupplierCreditVoucherItem : ReceiptSupplierItemBase, IReceiptSupplierCreditVoucherItem
{
    public virtual int? ExpenseAccount { get; set; }

    public virtual ReceiptItemOrigin? OriginKind { get; set; }

    public virtual int? OriginReceiptI3D { get; set; }

    public virtual int? OriginReceiptItemI3D { get; set; }

    public virtual int? ReceiptOrderItemI3D { get; set; }

    public virtual int? ReceiptOrderI3D { get; set; }

    public virtual DateTime? DeliveryDate { get; set; }

    public virtual DateTime? PlannedDeliveryDate { get; set; }

    public virtual bool? IsBooked { get; set; }

    public virtual int? RMAItemI3D { get; set; }
}
