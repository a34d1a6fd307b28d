/*
 * A pickup list that adds OriginalI3D and inherits all item handling unchanged.
 */
using Bradefen.Interfaces.Sales.Receipts.PickupLists;

namespace Bradefen.Data.Entities.Sales.Receipts.PickupLists;

public class ReceiptPickupListVersion : ReceiptPickupList, IReceiptPickupListVersion
{
    public virtual int OriginalI3D { get; set; }
}
