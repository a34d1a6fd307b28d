/*
 * Flat history row with a single item I3D per instance, where ReceiptHistoryEntry holds a list.
 * Unlike that class, it derives from BaseEntity.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptHistoryEntryRaw : BaseEntity
    {
        public int OtherReceiptI3D { get; set; }
        public BradefenObjectKindNumeric OtherReceiptKind { get; set; }
        public int OtherReceiptNumber { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no state for the other receipt.
        /// </summary>
        public ReceiptState? OtherReceiptState { get; set; }
        public int ReceiptItemI3D { get; set; }
        public int ReceiptItemsState { get; set; }
    }
}
