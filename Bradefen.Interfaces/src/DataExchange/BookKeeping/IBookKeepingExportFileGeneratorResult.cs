/*
 * Export result: success flag, message, an untyped file, and failed items of type T each mapped to
 * a text.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public interface IBookKeepingExportFileGeneratorResult<T>
    {
        object File { get; set; }
        Dictionary<T, string> FailedList { get; set; }
        bool IsSuccessful { set; get; }
        string Message { set; get; }
    }
}
