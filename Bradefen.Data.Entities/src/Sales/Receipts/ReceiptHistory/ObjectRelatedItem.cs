/*
 * Points to one related object by number and kind, with IsOrigin marking an origin entry.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Receipts.ReceiptHistory;

public class ObjectRelatedItem : BaseEntity
{
    public int ObjectNumber { get; set; }

    public BradefenObjectKindNumeric ObjectKind { get; set; }

    public bool IsOrigin { get; set; }
}
