/*
 * Reads products and suppliers from a catalogue over HTTP and maps the XML replies into objects.
 * The first query posts the credentials as a form and caches the session id. QueryAsync then
 * appends that id to each GET, and SendAsync turns any non-success status into an exception.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using TaldaLia.Bradefen.APIs.CopDataAccess.Data;

namespace TaldaLia.Bradefen.APIs.CopDataAccess;

/// <summary>
/// Client of the C+P catalogue service. It logs in once per instance; the session id is sent with
/// every query. Replies are XML; an answer that is not a success throws with the service's message.
/// </summary>
public class CopApi : ICopApi
{
    private readonly HttpClient _client;
    private readonly string _userName;
    private readonly string _password;
    /// <summary>
    /// Null until the first QueryAsync; after that the same id is reused for the instance's
    /// lifetime.
    /// </summary>
    private string _sessionId;

    public CopApi(string baseUrl, string userName, string password)
    {
        // Without the trailing slash, a base ending in /api would resolve "session" against its
        // parent and drop the api segment.
        _client = new HttpClient { BaseAddress = new Uri(baseUrl.TrimEnd('/') + "/") };
        _userName = userName;
        _password = password;
    }

    /// <summary>
    /// The root element's whole text is taken as the id. A direct call logs in again but does not
    /// update the cached id.
    /// </summary>
    public async Task<string> GetSessionIdAsync()
    {
        var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["user"] = _userName, ["password"] = _password });
        XElement session = await SendAsync(new HttpRequestMessage(HttpMethod.Post, "session") { Content = form });
        return session.Value;
    }

    public async Task<Product> GetProductyByIdAsync(long id)
    {
        // The reply root itself must be the product element, unlike the list calls, which read
        // product children.
        return ParseProduct(await QueryAsync($"products/{id}"));
    }

    public async Task<IList<Product>> GetRelatedProductsAsync(long id)
    {
        return ParseProducts(await QueryAsync($"products/{id}/related"));
    }

    public async Task<Product> GetProductAsync(string eanCode)
    {
        // Yields the default, meaning no product, when nothing matches.
        return ParseProducts(await QueryAsync("products?ean=" + Uri.EscapeDataString(eanCode.Trim()))).FirstOrDefault();
    }

    public async Task<IList<Product>> SearchProductsAsync(string searchText)
    {
        return ParseProducts(await QueryAsync("products?search=" + Uri.EscapeDataString(searchText.Trim())));
    }

    public async Task<IList<Supplier>> GetProductSuppliersAsync(Product product)
    {
        XElement suppliers = await QueryAsync($"products/{product.Id}/suppliers");
        // Missing numeric elements fall back to 0 and a missing priceDate to DateTime.MinValue.
        // The id must be present, because the long cast throws on a null element.
        return suppliers.Elements("supplier").Select(f => new Supplier
        {
            Id = (long)f.Element("id"),
            Name = (string)f.Element("name"),
            Description = ParseDescription(f.Element("description")),
            ImageUri = (string)f.Element("imageUri"),
            SheetUri = (string)f.Element("sheetUri"),
            Price = (decimal?)f.Element("price") ?? 0m,
            PriceDate = (DateTime?)f.Element("priceDate") ?? DateTime.MinValue,
            SupplierArticleCode = (string)f.Element("supplierArticleCode"),
            Quantity = (int?)f.Element("quantity") ?? 0
        }).ToList();
    }

    private async Task<XElement> QueryAsync(string path)
    {
        _sessionId ??= await GetSessionIdAsync();
        // "products?ean=123" becomes "products?ean=123&session=…", while "products/5" becomes
        // "products/5?session=…".
        string separator = path.Contains('?') ? "&" : "?";
        return await SendAsync(new HttpRequestMessage(HttpMethod.Get, path + separator + "session=" + Uri.EscapeDataString(_sessionId)));
    }

    private async Task<XElement> SendAsync(HttpRequestMessage request)
    {
        using HttpResponseMessage response = await _client.SendAsync(request);
        // The body is read before the status check so that the error text can go into the
        // exception.
        string body = await response.Content.ReadAsStringAsync();
        if (!response.IsSuccessStatusCode)
        {
            // The service answers errors as <error>message</error>; other bodies are passed on as they are.
            string message = body.TrimStart().StartsWith("<") ? XElement.Parse(body).Value : body;
            // For example, a 404 with <error>Unknown</error> throws "C+P: 404 Unknown", with the
            // status kept on the exception.
            throw new HttpRequestException($"C+P: {(int)response.StatusCode} {message}", null, response.StatusCode);
        }

        // A success body must be well-formed XML, or XElement.Parse throws.
        return XElement.Parse(body);
    }

    private static IList<Product> ParseProducts(XElement products)
    {
        return products.Elements("product").Select(ParseProduct).ToList();
    }

    private static Product ParseProduct(XElement element)
    {
        XElement group = element.Element("group");
        XElement price = element.Element("price");
        // Measurements stay null when absent. Group, Manufacturer and Price are null unless their
        // element exists, and id is required.
        return new Product
        {
            Id = (long)element.Element("id"),
            Description = ParseDescription(element.Element("description")),
            ImageUri = (string)element.Element("imageUri"),
            SheetUri = (string)element.Element("sheetUri"),
            PdfUri = (string)element.Element("pdfUri"),
            Weight = (double?)element.Element("weight"),
            Height = (double?)element.Element("height"),
            Width = (double?)element.Element("width"),
            Length = (double?)element.Element("length"),
            RelatedCount = (int?)element.Element("relatedCount") ?? 0,
            Group = group == null ? null : new Group
            {
                Name = (string)group.Element("name"),
                SecondaryGroups = group.Elements("secondaryGroup").Select(f => f.Value).ToList()
            },
            Manufacturer = element.Element("manufacturer") == null ? null : new Manufacturer { Name = (string)element.Element("manufacturer") },
            ManufacturerCode = (string)element.Element("manufacturerCode"),
            EAN = (string)element.Element("ean"),
            Price = price == null ? null : new Price { Net = (decimal)price, Currency = (string)price.Attribute("currency") }
        };
    }

    private static Description ParseDescription(XElement element)
    {
        // A missing description element gives null; short and long are each null when absent.
        return element == null ? null : new Description { Short = (string)element.Element("short"), Long = (string)element.Element("long") };
    }
}
