/*
 * Describes another receipt related to this one by I3D, kind, number and optional state, plus the
 * item I3Ds involved. It mirrors ReceiptHistoryEntryRaw but keeps a list of item I3Ds where the
 * raw form has one.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptHistoryEntry
    {
        public int OtherReceiptI3D { get; set; }
        public BradefenObjectKindNumeric OtherReceiptKind { get; set; }
        public int OtherReceiptNumber { get; set; }
        public ReceiptState? OtherReceiptState { get; set; }

        /// <summary>
        /// Not initialized, so it is null until a list is assigned.
        /// </summary>
        public List<int> ReceiptItemI3Ds { get; set; }
        public int ReceiptItemsState { get; set; }
    }
}
