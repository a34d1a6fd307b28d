using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// The file an export wrote for a list of records, and the records it left out, each with the reason.
/// </summary>
public class BookKeepingExportFileGeneratorResult<T> : IBookKeepingExportFileGeneratorResult<T>
{
    public object File { get; set; }

    public Dictionary<T, string> FailedList { get; set; } = new Dictionary<T, string>();

    public bool IsSuccessful { get; set; }

    public string Message { get; set; }
}
