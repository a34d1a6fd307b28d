/*
 * Tests FalconNestApiClient services against an HttpListener on a free loopback port. Each test
 * first starts Answer, which takes one request and records its method, path with query,
 * Authorization header and body. Answer then replies with a fixed status, content type and text.
 * The service call runs next, and the Answer task is awaited afterwards so recording has finished
 * before the asserts read _requests. Tests that make two calls start a new Answer before each one.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using CylaTia.API.Client;
using CylaTia.API.Client.Implementation.Administration;
using CylaTia.API.Client.Implementation.Asset;
using CylaTia.Shared.DTO.Administration.Customer;
using CylaTia.Shared.DTO.Administration.InstallationToken;

namespace CylaTia.API.Client.Implementation.Tests;

public class ClientTests : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly string _baseUrl;
    private readonly List<(string Method, string Path, string? Auth, string Body)> _requests = new();

    public ClientTests()
    {
        // Binding a TcpListener to port 0 lets the OS pick a free port, which is read and then
        // released so the HttpListener can claim it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _baseUrl = $"http://127.0.0.1:{port}/";
        // HttpListener prefixes must end with a slash, which the base URL already does.
        _listener.Prefixes.Add(_baseUrl);
        _listener.Start();
    }

    public void Dispose() => _listener.Close();

    /// <summary>Answers the next request with the given status, content type and text.</summary>
    private async Task Answer(HttpStatusCode status, string contentType, string text)
    {
        // Handles exactly one request; each further call needs its own Answer.
        HttpListenerContext context = await _listener.GetContextAsync();
        using (var reader = new StreamReader(context.Request.InputStream))
        {
            _requests.Add((context.Request.HttpMethod, context.Request.Url!.PathAndQuery, context.Request.Headers["Authorization"], await reader.ReadToEndAsync()));
        }
        context.Response.StatusCode = (int)status;
        context.Response.ContentType = contentType;
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        await context.Response.OutputStream.WriteAsync(bytes);
        // Closing the response sends it; until then the client call cannot complete.
        context.Response.Close();
    }

    /// <summary>
    /// The token is fixed so the header can be compared as "Bearer secret-token". basePath is
    /// appended to the listener URL so routes can be tested under a sub-path.
    /// </summary>
    private FalconNestApiClient Client(string basePath = "") => new(_baseUrl + basePath, "secret-token");

    [Fact]
    public async Task CreateCustomer_PutsJsonWithBearerToken_AndReadsCustomer()
    {
        Task server = Answer(HttpStatusCode.OK, "application/json", "{\"name\":\"Acme\",\"customerNumber\":\"K-1\",\"isActive\":false}");

        CustomerDTO customer = await new CustomerService(Client()).CreateCustomer(new CreateCustomerRequestDTO { Name = "Acme", CustomerNumber = "K-1" }, CancellationToken.None);
        // Awaited after the call so the request is fully recorded before the asserts read it.
        await server;

        var request = Assert.Single(_requests);
        Assert.Equal(("PUT", "/customer", "Bearer secret-token"), (request.Method, request.Path, request.Auth));
        Assert.Contains("\"name\":\"Acme\"", request.Body);
        Assert.Contains("\"customerNumber\":\"K-1\"", request.Body);
        Assert.Equal(("Acme", "K-1", false), (customer.Name, customer.CustomerNumber, customer.IsActive));
    }

    [Fact]
    public async Task GetSecurityScoreHistory_SendsDayOnlyDates_AndNoQueryWithoutDates()
    {
        var service = new CustomerService(Client());
        Task server = Answer(HttpStatusCode.OK, "application/json", "[{}]");
        // The time of day is dropped: 14:30 on 5 March is sent as fromDate=2024-03-05.
        var history = await service.GetSecurityScoreHistory(5, new DateTime(2024, 3, 5, 14, 30, 0), new DateTime(2024, 3, 31), CancellationToken.None);
        await server;
        server = Answer(HttpStatusCode.OK, "application/json", "[]");
        // With both dates null the query string is left off entirely rather than sent with empty
        // values.
        await service.GetSecurityScoreHistory(5, null, null, CancellationToken.None);
        await server;

        Assert.Single(history);
        Assert.Equal("/customer/SecurityScore/5/History?fromDate=2024-03-05&toDate=2024-03-31", _requests[0].Path);
        Assert.Equal("/customer/SecurityScore/5/History", _requests[1].Path);
        Assert.Equal("GET", _requests[1].Method);
    }

    [Fact]
    public async Task CreateInstallationToken_ReadsPlainTextToken()
    {
        // A text/plain reply is returned as the raw string rather than parsed as JSON.
        Task server = Answer(HttpStatusCode.OK, "text/plain", "INSTALL-123");

        string token = await new InstallationTokenService(Client()).CreateInstallationToken(new CreateInstallationTokenRequestDTO { CustomerId = 7 }, CancellationToken.None);
        await server;

        Assert.Equal("INSTALL-123", token);
        Assert.Equal(("PUT", "/installationtoken"), (_requests[0].Method, _requests[0].Path));
        Assert.Contains("\"customerId\":7", _requests[0].Body);
    }

    [Fact]
    public async Task RelativeRoute_ResolvesUnderTheBasePath_AndEmptyAnswerIsAccepted()
    {
        Task server = Answer(HttpStatusCode.OK, "application/json", "");

        // The route resolves under the api/ base path. An empty list is sent as [], and an empty
        // reply body is accepted without a parse error.
        await new AssetIncidentService(Client("api/")).UpdateConnectionGoneTime(new(), CancellationToken.None);
        await server;

        Assert.Equal(("PUT", "/api/assetincident/updateconnectiongonetime", "[]"), (_requests[0].Method, _requests[0].Path, _requests[0].Body));
    }

    [Fact]
    public async Task ErrorAnswer_ThrowsWithStatusAndText_AndGuardStopsBeforeSending()
    {
        Task server = Answer(HttpStatusCode.BadRequest, "text/plain", "customer unknown");

        var error = await Assert.ThrowsAsync<HttpRequestException>(() => new CustomerService(Client()).GetCustomers(CancellationToken.None));
        await server;

        Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
        // The HttpRequestException carries the status code, and its message holds the reply text.
        Assert.Contains("customer unknown", error.Message);
        // An id of 0 is rejected before sending, so the request count stays at one.
        await Assert.ThrowsAsync<ArgumentException>(() => new CustomerService(Client()).GetSecurityScore(0, CancellationToken.None));
        Assert.Single(_requests);
    }
}
