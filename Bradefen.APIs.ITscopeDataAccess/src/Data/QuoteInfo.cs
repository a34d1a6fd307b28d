namespace Bradefen.APIs.ITscopeDataAccess.Data;

/// <summary>
/// A quote (element "quote"); its document is read with <see cref="ITscopeApi.GetQuoteDocumentAsync"/>.
/// </summary>
public class QuoteInfo
{
    public string Id { get; set; }

    public string DocumentUrl { get; set; }
}
