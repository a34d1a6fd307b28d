using System.Collections.Generic;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    /// <summary>
    /// Same shape as IBookKeepingExportFileGeneratorResult with the key fixed to
    /// IBookKeepingReceipt.
    /// </summary>
    public interface IBookKeepingReceiptExportFileGeneratorResult
    {
        bool IsSuccessful { set; get; }
        string Message { set; get; }
        object File { get; set; }
        Dictionary<IBookKeepingReceipt, string> FailedList { get; set; }
    }
}
