/*
 * Subclass of ReceiptOrder that adds only OriginalI3D and inherits its items, item hooks and
 * OrderClass kind.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.Orders;

namespace Bradefen.Data.Entities.Sales.Receipts.Orders;

public class ReceiptOrderVersion : ReceiptOrder, IReceiptOrderVersion
{
    public virtual int OriginalI3D { get; set; }
}
