/*
 * Bookkeeping export reads: addresses for an optional branch, receipts by filter, items for a set
 * of receipt I3D and kind pairs, and one receipt wrapped in Result.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Interfaces.Repositories.DataExchange.BookKeeping;

public interface IBookKeepingExportRepository : IBaseRepository
{
    IList<IBookKeepingAddress> LoadAddresses(int? branchI3D, BookKeepingLoadAddressFilter filter);
    IList<IBookKeepingReceipt> LoadReceipts(BookKeepingLoadReceiptFilter filter);
    List<IBookKeepingReceiptItem> LoadReceiptItems(IEnumerable<KeyValuePair<int, BookKeepingReceiptKind>> receiptRange, bool includePartListHeader);
    Result<IBookKeepingReceipt> GetReceipt(int receiptI3D, BookKeepingReceiptKind kind);
}
