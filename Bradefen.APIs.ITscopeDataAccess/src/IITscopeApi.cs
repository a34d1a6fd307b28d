/*
 * Declares the asynchronous calls of the ITscope client: single product lookups by id, EAN or
 * manufacturer code, batch lookups, keyword search by page, quotes, deals and their documents,
 * archiving a deal, suppliers, the key's quota, and a raw request that returns the reply as a
 * stream.
 */
using Bradefen.APIs.ITscopeDataAccess.Data;

using Bradefen.Interfaces.BL;

namespace Bradefen.APIs.ITscopeDataAccess;

/// <summary>
/// The ITscope REST API, as offered by <see cref="ITscopeApi"/>.
/// </summary>
public interface IITscopeApi
{
    Task<ITscopeApiKeyQuota> GetApiKeyQuotaAsync();

    Task<Product> GetProductByIdAsync(long id);

    Task<QuoteInfo> GetQuoteByIdAsync(string id);

    Task<OrderInfo> GetOrderByIdAsync(string id);

    Task<List<OrderInfo>> GetDeals(DateTime lastDate);

    Task<Result> SetDealArchived(string id);

    Task<string> GetQuoteDocumentAsync(string documentUrl);

    Task<string> GetOrderDocumentAsync(string documentUrl);

    /// <summary>
    /// The params arrays let a caller pass any number of ids or codes, or an existing array, in one
    /// call.
    /// </summary>
    Task<IList<Product>> GetProductsByIdsAsync(params long[] ids);

    Task<Product> GetProductByEanCodeAsync(string eanCode);

    Task<Product> GetProductByManufacturerCodeAsync(string manufacturerCode);

    Task<IList<Product>> GetProductsByManufacturerCodesAsync(params string[] manufacturerCodes);

    Task<List<Product>> GetProductCodeAsync(string filter);

    Task<IList<Product>> GetProductsByKeywordsAsync(string keywords, int page = 1);

    Task<IList<Supplier>> GetAllSuppliersAsync();

    Task<Stream> SendRequestAsync(string uri, string webMethod);
}
