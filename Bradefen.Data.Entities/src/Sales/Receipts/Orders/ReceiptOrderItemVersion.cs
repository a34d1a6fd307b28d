/*
 * Subclass of ReceiptOrderItem that inherits all its fields and adds OriginalI3D and
 * ReceiptVersionI3D.
 */
using Bradefen.Interfaces.Sales.Receipts.Orders;

namespace Bradefen.Data.Entities.Sales.Receipts.Orders;

public class ReceiptOrderItemVersion : ReceiptOrderItem, IReceiptOrderItemVersion
{
    public virtual int OriginalI3D { get; set; }
    public virtual int ReceiptVersionI3D { get; set; }
}
