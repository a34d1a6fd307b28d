/*
 * A supplier order version linked to its original by OriginalI3D; it inherits ReceiptKind
 * SupplierOrder and the item handling.
 */
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ReceiptSupplierOrderVersion : ReceiptSupplierOrder, IReceiptSupplierOrderVersion
{
    /// <inheritdoc />
    public virtual int OriginalI3D { get; set; }
}
