/*
 * Extends the pickup list item with OriginalI3D and ReceiptVersionI3D and keeps every inherited
 * line field as it is.
 */
using Bradefen.Interfaces.Sales.Receipts.PickupLists;

namespace Bradefen.Data.Entities.Sales.Receipts.PickupLists;

public class ReceiptPickupListItemVersion : ReceiptPickupListItem, IReceiptPickupListItemVersion
{
    public virtual int OriginalI3D { get; set; }

    public virtual int ReceiptVersionI3D { get; set; }
}
