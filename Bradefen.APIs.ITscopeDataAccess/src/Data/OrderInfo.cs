namespace Bradefen.APIs.ITscopeDataAccess.Data;

/// <summary>
/// A deal (element "deal"); its document is read with <see cref="ITscopeApi.GetOrderDocumentAsync"/>.
/// </summary>
public class OrderInfo
{
    public string Id { get; set; }

    public string DocumentUrl { get; set; }
}
