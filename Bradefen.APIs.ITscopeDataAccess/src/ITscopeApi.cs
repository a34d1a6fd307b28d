/*
 * Wraps the ITscope REST API over HTTP. Each public query builds a URL and calls CallApiAsync.
 * CallApiAsync fetches the body through SendRequestAsync, loads it as XML, uses a per-call
 * selector to pick the elements and a parser to turn each into a data object. SendRequestAsync
 * signs every request with Basic authentication built from the account id, user id and API key
 * fixed at construction. Most failures are wrapped in ITscopeException with a German message.
 * SetDealArchived instead reports errors through a Result.
 */
using System.Net;

using Bradefen.APIs.ITscopeDataAccess.Data;
using Bradefen.APIs.ITscopeDataAccess.Parser;

using Bradefen.Interfaces.BL;


using System.Text;

using System.Xml.Linq;


namespace Bradefen.APIs.ITscopeDataAccess;

public class ITscopeApi : IITscopeApi
{
    public string AccountId { get; }

    public string UserId { get; }

    public string ApiKey { get; }

    /// <summary>
    /// Delegates to the three-argument constructor with a fixed account id string, so the
    /// Basic-auth username becomes that string, a section sign and the user id.
    /// </summary>
    public ITscopeApi(string userId, string apiKey) : this(userId, apiKey, "YOUR_ACCOUNT_ID")
    {
    }

    public ITscopeApi(string userId, string apiKey, string accountId)
    {
        // Null arguments become empty strings and surrounding whitespace is removed, so the
        // concatenation in GetUsernameForAuth never meets null.
        this.UserId = (userId ?? string.Empty).Trim();
        this.ApiKey = (apiKey ?? string.Empty).Trim();
        this.AccountId = (accountId ?? string.Empty).Trim();
    }

    public async Task<ITscopeApiKeyQuota> GetApiKeyQuotaAsync()
    {
        try
        {
            string uri = "https://api.itscope.com/2.0/info/quota";
            // The selector wraps the root itself in a one-item list, so the parser sees the whole
            // document. Only a 404 yields an empty list, and then First throws and the error is
            // wrapped below.
            IList<ITscopeApiKeyQuota> source = await this.CallApiAsync(
                uri,
                new ITscopeApiKeyQuotaParser(),
                (XDocument f) => new List<XElement> { f.Root }
            );
            return source.First();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            // The filter lets the invalid-key ITscopeException from CallApiAsync pass through
            // unchanged; every other exception becomes the inner exception of a new one.
            throw new ITscopeException("Die Limits des API-Keys können nicht abgefragt werden.", innerException);
        }
    }

    public async Task<Product> GetProductByIdAsync(long id)
    {
        try
        {
            string uri = $"https://api.itscope.com/2.0/products/id/{id}/standard.xml";
            IList<Product> source = await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
            // A 404 gives an empty list, so an unknown id returns null rather than throwing.
            return source.FirstOrDefault();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Produkts.", innerException);
        }
    }

    public async Task<QuoteInfo> GetQuoteByIdAsync(string id)
    {
        try
        {
            string uri = "https://api.itscope.com/2.0/business/quotes/" + id + "/quote.xml";
            IList<QuoteInfo> source = await this.CallApiAsync(
                uri,
                new QuoteInfoParser(),
                (XDocument f) => f.Root.Elements("quote")
            );
            return source.FirstOrDefault();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Angebots.", innerException);
        }
    }

    public async Task<OrderInfo> GetOrderByIdAsync(string id)
    {
        try
        {
            string uri = "https://api.itscope.com/2.0/business/deals/" + id + "/deal.xml";
            IList<OrderInfo> source = await this.CallApiAsync(
                uri,
                new OrderInfoParser(),
                (XDocument f) => f.Root.Elements("deal")
            );
            return source.FirstOrDefault();
        }
        catch (Exception innerException)
        {
            // This catch has no filter, so even the invalid-key ITscopeException from CallApiAsync
            // is wrapped again, and callers find it as the inner exception.
            throw new ITscopeException("Fehler beim Abfragen des Auftrags.", innerException);
        }
    }

    public async Task<List<OrderInfo>> GetDeals(DateTime lastDate)
    {
        try
        {
            // Uses API version 2.1. Only the date part of lastDate is sent, in year-month-day
            // form, and only deals that are not archived are requested.
            string uri = "https://api.itscope.com/2.1/business/deals/deal.xml?lastUpdateDateFrom=" + lastDate.ToString("yyyy-MM-dd") + "&archiv=NOTARCHIVED";
            IList<OrderInfo> source = await this.CallApiAsync(
                uri,
                new OrderInfoParser(),
                (XDocument f) => f.Root.Elements("deal")
            );
            return source.ToList();
        }
        catch (Exception innerException)
        {
            // Also unfiltered: every exception, ITscopeException included, is wrapped.
            throw new ITscopeException("Fehler beim Abfragen der Deals.", innerException);
        }
    }

    public async Task<Result> SetDealArchived(string id)
    {
        Result result;
        try
        {
            string uri = "https://api.itscope.com/2.1/business/deals/archive/" + id;
            // Sends a PUT with no body; only the absence of an exception counts as success.
            await this.SendRequestAsync(uri, "PUT");
            result = Result.AsSuccess();
        }
        catch (Exception ex)
        {
            // Errors are turned into a Result carrying the exception message instead of being
            // thrown, so callers must check the result.
            result = Result.AsError(ex.Message, null, null);
        }

        return result;
    }


    public async Task<string> GetQuoteDocumentAsync(string documentUrl)
    {
        try
        {
            // The document URL is requested exactly as given, with the same authentication, and
            // the buffered body is read back as text.
            using (Stream response = await this.SendRequestAsync(documentUrl, "GET"))
            {
                using StreamReader reader = new StreamReader(response);
                return await reader.ReadToEndAsync();
            }
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Angebots.", innerException);
        }
    }

    public async Task<string> GetOrderDocumentAsync(string documentUrl)
    {
        try
        {
            using (Stream response = await this.SendRequestAsync(documentUrl, "GET"))
            {
                using StreamReader reader = new StreamReader(response);
                return await reader.ReadToEndAsync();
            }
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen der Auftragsdokumente.", innerException);
        }
    }

    public async Task<IList<Product>> GetProductsByIdsAsync(params long[] ids)
    {
        try
        {
            // Splits the ids into groups of 50 joined by commas. For 120 ids that gives three
            // groups of 50, 50 and 20, hence three search requests.
            IEnumerable<string> source = ids.Batch(50).Select((IList<long> f) => string.Join(",", f));
            // ToList starts every request before any is awaited, so all batches run concurrently.
            List<Task<IList<Product>>> tasks = source.Select((string f) => $"https://api.itscope.com/2.0/products/search/id%3D{f}/standard.xml?realtime=false&plzproducts=false&page=1&sort=DEFAULT").Select((string d) => this.CallApiAsync(d, new ProductParser(), (XDocument f) => f.Root.Elements("product"))).ToList();
            // If any request fails, WhenAll rethrows its exception and the results of the other
            // batches are discarded.
            await Task.WhenAll(tasks);
            // Results are concatenated in batch order; an empty ids array starts no request and
            // returns an empty list.
            return tasks.SelectMany((Task<IList<Product>> f) => f.Result ?? new List<Product>()).ToList();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen der Produkte.", innerException);
        }
    }

    public async Task<Product> GetProductByEanCodeAsync(string eanCode)
    {
        try
        {
            // A null eanCode throws here and reaches the caller wrapped in ITscopeException.
            eanCode = eanCode.Trim();
            string uri = "https://api.itscope.com/2.0/products/ean/" + eanCode + "/standard.xml?realtime=true&plzproducts=false";
            IList<Product> source = await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
            return source.FirstOrDefault();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Produkts.", innerException);
        }
    }

    public async Task<Product> GetProductByManufacturerCodeAsync(string manufacturerCode)
    {
        try
        {
            // Escaped twice, so a code such as A/B becomes A%2FB and then A%252FB in the URL.
            manufacturerCode = Uri.EscapeDataString(Uri.EscapeDataString(manufacturerCode.Trim()));
            string uri = "https://api.itscope.com/2.0/products/search/hstpid%3D" + manufacturerCode + "/standard.xml?realtime=true&plzproducts=false&page=1&item=0&sort=DEFAULT";
            IList<Product> source = await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
            return source.FirstOrDefault();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Produkts.", innerException);
        }
    }

    public async Task<IList<Product>> GetProductsByManufacturerCodesAsync(params string[] manufacturerCodes)
    {
        try
        {
            // The limit also counts blank entries. Because the ArgumentException is thrown inside
            // the try, it reaches the caller wrapped in ITscopeException.
            if (manufacturerCodes.Length > 50)
            {
                throw new ArgumentException("You can only query for 50 manufacturer-codes at once.");
            }

            // Blank codes are dropped; the rest are trimmed and escaped twice as in
            // GetProductByManufacturerCodeAsync, then joined by commas into one search term.
            IEnumerable<string> source = from hpcode in manufacturerCodes
                                         where !string.IsNullOrWhiteSpace(hpcode)
                                         select Uri.EscapeDataString(Uri.EscapeDataString(hpcode.Trim()));
            string searchTerm = string.Join(",", source);
            string uri = "https://api.itscope.com/2.0/products/search/hstpid%3D" + searchTerm + "/standard.xml?realtime=true&plzproducts=false&page=1&item=0&sort=DEFAULT";
            return await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen der Produkte.", innerException);
        }
    }

    public async Task<List<Product>> GetProductCodeAsync(string filter)
    {
        try
        {
            // The filter is trimmed but not escaped, so callers must pass a search expression
            // already in URL form, such as hstpid%3D followed by an escaped code.
            string uri = "https://api.itscope.com/2.0/products/search/" + filter.Trim() + "/standard.xml?realtime=true&plzproducts=false&page=1&item=0&sort=DEFAULT";
            IList<Product> source = await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
            return source.ToList();
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen des Produkts.", innerException);
        }
    }

    public async Task<IList<Product>> GetProductsByKeywordsAsync(string keywords, int page = 1)
    {
        try
        {
            // Pages start at 1; zero or a negative page is raised to 1.
            if (page <= 0)
            {
                page = 1;
            }

            keywords = Uri.EscapeDataString(Uri.EscapeDataString(keywords.Trim()));
            string uri = $"https://api.itscope.com/2.0/products/search/keywords%3D{keywords}/standard.xml?realtime=false&plzproducts=false&page={page}&sort=DEFAULT";
            return await this.CallApiAsync(
                uri,
                new ProductParser(),
                (XDocument f) => f.Root.Elements("product")
            );
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen der Produkte.", innerException);
        }
    }

    public async Task<IList<Supplier>> GetAllSuppliersAsync()
    {
        try
        {
            string uri = "https://api.itscope.com/2.0/company/distributor/company.xml";
            return await this.CallApiAsync(
                uri,
                new SupplierParser(),
                (XDocument f) => from company in f.Root.Elements("company")
                                 select company.Element("supplier")
            );
        }
        catch (Exception innerException) when (innerException is not ITscopeException)
        {
            throw new ITscopeException("Fehler beim Abfragen der Lieferanten.", innerException);
        }
    }

    /// <summary>
    /// Shared path for all XML queries: loads the whole response into an XDocument, lets the
    /// selector pick the elements and parses each one into T.
    /// </summary>
    private async Task<IList<T>> CallApiAsync<T>(string uri, IParser<T> parser, Func<XDocument, IEnumerable<XElement>> selector)
    {
        try
        {
            XDocument xDocument;
            using (Stream reponseStream = await this.SendRequestAsync(uri, "GET"))
            {
                xDocument = XDocument.Load(reponseStream);
            }

            // ToList runs the parser eagerly, so parse errors surface in this call rather than
            // when the caller enumerates.
            return selector(xDocument).Select(parser.Parse).ToList();
        }
        catch (WebException webException) when ((webException.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
        {
            // A 401 becomes an ITscopeException, which the public methods' filters let through
            // unchanged.
            throw new ITscopeException("Der API-Key ist ungültig.");
        }
        catch (WebException webException) when ((webException.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
        {
            // A 404 means nothing was found and yields an empty list; other web errors propagate
            // to the caller.
            return new List<T>();
        }
    }

    /// <summary>
    /// Returns a MemoryStream holding the full body; the caller owns and disposes it.
    /// HttpWebRequest raises WebException for error status codes, and CallApiAsync inspects that
    /// exception.
    /// </summary>
    public async Task<Stream> SendRequestAsync(string uri, string webMethod)
    {
        // The credentials string is encoded as ISO-8859-1, where the section sign is a single
        // byte, and then as Base64.
        string usernameenc = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(this.GetUsernameForAuth() + ":" + this.ApiKey));
        HttpWebRequest request = WebRequest.CreateHttp(uri);
        request.Method = webMethod;
        // Assigning a new collection sets Authorization and a German Accept-Language on every
        // request.
        request.Headers = new WebHeaderCollection
        {
            ["Authorization"] = "Basic " + usernameenc,
            ["Accept-Language"] = "de-DE"
        };
        // The user agent carries this assembly's version.
        request.UserAgent = $"example-vendor-it-scope-client-{this.GetType().Assembly.GetName().Version}";
        using (WebResponse response = await request.GetResponseAsync())
        {
            using Stream responseStream = response.GetResponseStream();
            // The body is copied so the WebResponse and its stream can be disposed before
            // returning. Position is reset so readers start at the first byte.
            MemoryStream ms = new MemoryStream();
            await responseStream.CopyToAsync(ms);
            ms.Position = 0L;
            return ms;
        }
    }

    private string GetUsernameForAuth()
    {
        // Username part of the Basic credentials: account id, a section sign, then the user id.
        return this.AccountId + "§" + this.UserId;
    }
}
