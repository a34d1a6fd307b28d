/*
 * Runs ITscopeApi against a LocalServer and checks the Basic auth header built from the trimmed
 * user id and key and the account id, then parses the product answer with ProductParser. Failed
 * requests and rejected arguments are both expected as ITscopeException, with the cause in
 * InnerException. A last test reads the quota under German culture to show that the number is not
 * parsed with the current culture.
 */
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Bradefen.APIs.ITscopeDataAccess;
using Bradefen.APIs.ITscopeDataAccess.Parser;

namespace Bradefen.APIs.Tests;

public class ITscopeApiTests
{
    // The service's login: account id and user id joined by "§", then ":" and the key, as ISO-8859-1.
    private static readonly string ExpectedAuth = "Basic " + Convert.ToBase64String(Encoding.Latin1.GetBytes("acc§user:key"));

    [Fact]
    public async Task ProductAnswer_IsSentWithBasicAuthAndParsed()
    {
        // The server answers only when the header matches exactly; the constructor gets " user "
        // and "key ", so the client must trim both to produce "acc§user:key".
        using var server = new LocalServer(request => request.Headers["Authorization"] == ExpectedAuth
            ? (200, "<products><product><id>4711</id><name>Notebook</name><hstpid>NB-1</hstpid><ean>4012345678901</ean><pdfUrl>http://pdf</pdfUrl></product></products>")
            : (401, "unauthorized"));

        using Stream answer = await new ITscopeApi(" user ", "key ", "acc").SendRequestAsync(server.Url + "products/id/4711/standard.xml", "GET");
        var products = XDocument.Load(answer).Root.Elements("product").Select(new ProductParser().Parse).ToList();

        var product = Assert.Single(products);
        // A product without a thumbnail element must give a null ThumbnailImageUrl.
        Assert.Equal((4711L, "Notebook", "NB-1", "4012345678901", "http://pdf", null),
            (product.Id, product.Name, product.ManufacturerCode, product.Ean, product.PdfUrl, product.ThumbnailImageUrl));
    }

    [Fact]
    public async Task ErrorAnswers_AreReportedAsITscopeException()
    {
        using var server = new LocalServer(request => (401, "unauthorized"));
        var api = new ITscopeApi("user", "wrong", "acc");

        var error = await Assert.ThrowsAsync<ITscopeException>(() => api.GetOrderDocumentAsync(server.Url + "deal.xml"));
        // The inner WebException still holds the HttpWebResponse, so the 401 status is not lost in
        // the wrapping.
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)Assert.IsType<WebException>(error.InnerException).Response).StatusCode);

        // More than 50 codes are refused before any request is sent.
        var tooMany = await Assert.ThrowsAsync<ITscopeException>(() => api.GetProductsByManufacturerCodesAsync(new string[51]));
        // The limit check fails with ArgumentException, which also reaches the caller wrapped in
        // ITscopeException.
        Assert.IsType<ArgumentException>(tooMany.InnerException);
    }

    [Fact]
    public void QuotaParser_ReadsFractionalQuotaUnderGermanCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        // Under de-DE the dot is a group separator, so culture-bound parsing would read "1000.5"
        // as 10005; the expected 1000 shows the parser ignores the current culture and the
        // fraction is not kept.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var quota = new ITscopeApiKeyQuotaParser().Parse(XElement.Parse("""<quotas><quota productName="API access">1000.5</quota></quotas>"""));
            Assert.Equal(1000, quota.ApiAccess);
        }
        finally
        {
            // The culture is restored in finally, so a failed assertion does not change the
            // culture for later tests on this thread.
            CultureInfo.CurrentCulture = culture;
        }
    }
}
