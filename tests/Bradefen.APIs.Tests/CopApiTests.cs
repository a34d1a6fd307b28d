/*
 * Runs CopApi against a LocalServer that answers by path and query. The product test expects the
 * client to log in at /session, then to ask for the trimmed EAN together with the session value
 * from the login answer, and to map the XML product answer onto a product object. The error test
 * expects a failed status to come out as HttpRequestException with the status code and the text of
 * the error element.
 */
using System.Net;
using TaldaLia.Bradefen.APIs.CopDataAccess;

namespace Bradefen.APIs.Tests;

public class CopApiTests
{
    [Fact]
    public async Task GetProduct_LogsInAndParsesTheProductAnswer()
    {
        // Every other path gets 404, so a request with the untrimmed EAN or without the session
        // value S1 fails the test.
        using var server = new LocalServer(request => request.Path switch
        {
            "/session" => (200, "<session>S1</session>"),
            "/products?ean=4012345678901&session=S1" =>
                (200, "<products><product><id>7</id><description><short>Maus</short></description><weight>85.5</weight>"
                    + "<group><name>Eingabe</name><secondaryGroup>Mäuse</secondaryGroup></group><manufacturer>Acme</manufacturer>"
                    + "<manufacturerCode>M-1</manufacturerCode><ean>4012345678901</ean><price currency=\"EUR\">12.90</price></product></products>"),
            _ => (404, "<error>unbekannt</error>")
        });

        // The spaces around the EAN must be removed, or the product path above is not matched.
        var product = await new CopApi(server.Url, "kunde", "geheim").GetProductAsync(" 4012345678901 ");

        Assert.Equal((7L, "Maus", 85.5, "Acme", "M-1", 12.90m, "EUR"),
            (product.Id, product.Description.Short, product.Weight, product.Manufacturer.Name, product.ManufacturerCode, product.Price.Net, product.Price.Currency));
        // The secondaryGroup element becomes the SecondaryGroups list, and a missing height
        // element leaves Height null.
        Assert.Equal(["Mäuse"], product.Group.SecondaryGroups);
        Assert.Null(product.Height);
    }

    [Fact]
    public async Task ErrorAnswer_ThrowsWithTheServiceMessage()
    {
        // Every request gets 401, so the login itself already fails, before any search is sent.
        using var server = new LocalServer(request => (401, "<error>Login abgelehnt</error>"));

        var error = await Assert.ThrowsAsync<HttpRequestException>(() => new CopApi(server.Url, "kunde", "falsch").SearchProductsAsync("maus"));

        Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode);
        Assert.Contains("Login abgelehnt", error.Message);
    }
}
