using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// The booking file an export wrote for a list of receipts, and the receipts it left out, each with the reason.
/// </summary>
public class BookKeepingReceiptExportFileGeneratorResult : IBookKeepingReceiptExportFileGeneratorResult
{
    public bool IsSuccessful { get; set; }

    public string Message { get; set; }

    public object File { get; set; }

    public Dictionary<IBookKeepingReceipt, string> FailedList { get; set; } = new Dictionary<IBookKeepingReceipt, string>();
}
