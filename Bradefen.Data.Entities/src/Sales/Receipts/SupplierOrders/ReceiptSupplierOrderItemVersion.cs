/*
 * A versioned supplier order item: it has every order item field plus non-nullable links to the
 * original item and to the receipt version.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;

namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ReceiptSupplierOrderItemVersion : ReceiptSupplierOrderItem, IReceiptSupplierOrderItemVersion
{
    /// <inheritdoc />
    public virtual int OriginalI3D { get; set; }

    /// <inheritdoc />
    public virtual int ReceiptVersionI3D { get; set; }
}
