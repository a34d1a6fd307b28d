/*
 * Exercises OfficeClient against a LocalServer. The server's handler returns a status and body for
 * each request, and the server records every request's method, path, body and headers. Each test
 * builds a client on the server URL and calls one action. It then checks both the recorded request
 * and how the reply became a result or an OfficeException. Handlers that read a captured local let
 * one test change the reply between two calls.
 */
using System.Net;
using Bradefen.Office.Client.Data.Actions;
using Bradefen.Office.Client.Data.Actions.Bitdefender;
using Bradefen.Office.Client.Data.Entities;
using Bradefen.Office.Client.Licensing;

namespace Bradefen.Office.Client.Tests;

public class OfficeClientTests
{
    [Fact]
    public async Task TestConnection_AcceptsOnlyPong()
    {
        var answer = "Pong";
        // The handler closes over answer, so reassigning it further down changes what the server
        // returns to the second call.
        using var server = new LocalServer(_ => (200, answer));
        var client = new OfficeClient(server.Url);

        await client.TestConnection();
        answer = "Ping";
        // Any body other than Pong is rejected, and the exception message carries the body that
        // came back.
        var ex = await Assert.ThrowsAsync<OfficeException>(client.TestConnection);

        Assert.Equal("POST", server.Requests[0].Method);
        Assert.Equal("/Ping", server.Requests[0].Path);
        Assert.Contains("Ping", ex.Message);
    }

    [Fact]
    public async Task GetLicense_PostsHardwareIdVersionAndDataAndReturnsRawBody()
    {
        using var server = new LocalServer(_ => (200, "<License />"));
        var client = new OfficeClient(server.Url);
        var hardwareId = new HardwareId(HardwareIdType.LinuxV1, new byte[] { 0xFB, 0xFF });

        var license = await client.GetLicense(hardwareId, 3, new GetLicenseAdditionalData { DatabaseName = "db", DatabaseId = 7 });

        Assert.Equal("<License />", license);
        // The hardware id travels in the path as its type name, a dot and the bytes in URL-safe
        // Base64 without padding. For example, 0xFB 0xFF is standard "+/8=", which becomes "-_8".
        // The version goes into the query string.
        Assert.Equal("/Licenses/LinuxV1.-_8?version=3", server.Requests[0].Path);
        // The additional data is posted as JSON with camel-case property names.
        Assert.Contains("\"databaseName\":\"db\"", server.Requests[0].Body);
        Assert.Contains("\"databaseId\":7", server.Requests[0].Body);
    }

    [Theory]
    [InlineData(404, OfficeError.GetLicense_UnknownHardwareId)]
    [InlineData(409, OfficeError.GetLicense_AllHardwareIdsAreBlocked)]
    [InlineData(423, OfficeError.GetLicense_HardwareIdBlocked)]
    [InlineData(400, OfficeError.BadRequest)]
    [InlineData(500, OfficeError.Unspecified)]
    public async Task GetLicense_MapsStatusCodeToErrorAndTakesServerMessage(int status, OfficeError expected)
    {
        // The error body is a JSON object. Its error field becomes the exception message, while
        // the status code alone picks the OfficeError.
        using var server = new LocalServer(_ => (status, "{\"error\":\"from server\"}"));
        var client = new OfficeClient(server.Url);

        var ex = await Assert.ThrowsAsync<OfficeException>(() => client.GetLicense(new HardwareId(HardwareIdType.Dongle, new byte[] { 1 }), 3));

        Assert.Equal(expected, ex.Error);
        Assert.Equal("from server", ex.Message);
    }

    [Fact]
    public async Task SendRequest_NonObjectErrorBodyIsWrapped()
    {
        // A body that is JSON but not an object has no error field to read. The client still
        // throws with Unspecified and keeps the parse failure as the inner exception.
        using var server = new LocalServer(_ => (500, "[1]"));
        var client = new OfficeClient(server.Url);

        var ex = await Assert.ThrowsAsync<OfficeException>(client.TestConnection);

        Assert.Equal(OfficeError.Unspecified, ex.Error);
        Assert.NotNull(ex.InnerException);
    }

    [Fact]
    public async Task RegisterForTrial_SendsHashAsHexAndParsesAccount()
    {
        using var server = new LocalServer(_ => (200,
            "{\"id\":5,\"number\":42,\"name\":\"ACME\",\"resellerAccounts\":[{\"id\":1,\"type\":2}]," +
            "\"hardwareIds\":[{\"hardwareId\":\"LinuxV1.AA\",\"isBlocked\":true}],\"properties\":{\"seats\":3}}"));
        var client = new OfficeClient(server.Url);

        var account = await client.RegisterForTrial(new byte[] { 0x0A, 0xFF }, new RegisterForTrialLicenseActionRequest());

        // The hash bytes go into the path as upper-case hex, two digits per byte: 0x0A, 0xFF gives
        // 0AFF.
        Assert.Equal("/Licenses/Trial/0AFF/Register", server.Requests[0].Path);
        Assert.Equal(5, account.Id);
        Assert.Equal(42, account.Number);
        Assert.Equal("ACME", account.Name);
        Assert.Equal(ResellerType.Dalrotia, account.ResellerAccounts.Single().Type);
        Assert.True(account.HardwareIds.Single().IsBlocked);
        // Numbers in the free-form properties map come back boxed as long, so the expected value
        // must be 3L rather than 3.
        Assert.Equal(3L, account.Properties["seats"]);
    }

    [Fact]
    public async Task ResellerRegister_SendsBasicAuthAndChecksCredentialsFirst()
    {
        using var server = new LocalServer(_ => (409, ""));
        var client = new OfficeClient(server.Url);

        // A blank user name is refused before any request is made, which is why only one request
        // is recorded below.
        await Assert.ThrowsAsync<ArgumentNullException>(() => client.ResellerRegister(" ", "b", new ResellerRegisterActionRequest()));
        var ex = await Assert.ThrowsAsync<OfficeException>(() => client.ResellerRegister("a", "b", new ResellerRegisterActionRequest()));

        Assert.Single(server.Requests);
        // Credentials go out as HTTP Basic auth: "a:b" in Base64 is YTpi.
        Assert.Equal("Basic YTpi", server.Requests[0].Headers["Authorization"]);
        // GetLicense maps 409 to a blocked-ids error, but this action maps the same 409 to an
        // account that already exists, so the mapping depends on the action.
        Assert.Equal(OfficeError.ResellerRegister_AccountAlreadyCreated, ex.Error);
    }

    [Fact]
    public async Task GetCustomData_WithoutCredentialsSendsNoAuthAndParsesList()
    {
        using var server = new LocalServer(_ => (200, "[{\"id\":3,\"category\":\"notes\",\"isDeleted\":true,\"properties\":{\"text\":\"hi\"}}]"));
        var client = new OfficeClient(server.Url);

        // With null credentials no Authorization header is sent. The two flags appear in the query
        // as True and False, as bool.ToString writes them.
        var data = await client.GetCustomData(null, null, "notes", true, false);

        Assert.Equal("/CustomData/notes?includeDeleted=True&includeInvisible=False", server.Requests[0].Path);
        Assert.Null(server.Requests[0].Headers["Authorization"]);
        Assert.True(data.Single().IsDeleted);
        Assert.Equal("hi", data.Single().Properties["text"]);
    }

    [Fact]
    public async Task GetAllWinGetPackages_ParsesPackagesAndTurnsNullIntoEmptyList()
    {
        var answer = "[{\"packageID\":\"Git.Git\",\"versions\":[{\"version\":\"2.47\"}]}]";
        using var server = new LocalServer(_ => (200, answer));
        var client = new OfficeClient(server.Url);

        var packages = await client.GetAllWinGetPackagesAsync();
        answer = "null";
        // A JSON null reply yields an empty list instead of null.
        var none = await client.GetAllWinGetPackagesAsync();

        Assert.Equal("Git.Git", packages.Single().PackageID);
        Assert.Equal("2.47", packages.Single().Versions.Single().Version);
        Assert.Empty(none);
    }

    [Fact]
    public async Task GetBitdefenderPartner_SendsHardwareIdHeaderAndReadsNewtonsoftJson()
    {
        // The reply uses Pascal-case property names, unlike the camel-case bodies in the other
        // tests.
        using var server = new LocalServer(_ => (200, "{\"CompanyId\":\"c-1\",\"AccountId\":4}"));
        var client = new OfficeClient(server.Url);

        var partner = await client.GetBitdefenderPartner(new BitdefenderBaseActionRequest { Id = 9, HardwareIds = new List<string> { "LinuxV1.AA" } });

        Assert.Equal("/bitdefender/partners/9", server.Requests[0].Path);
        // The request id goes into the path and the hardware ids into an X-Hardware-Id header;
        // with one id the header holds it unchanged.
        Assert.Equal("LinuxV1.AA", server.Requests[0].Headers["X-Hardware-Id"]);
        Assert.Equal("c-1", partner.CompanyId);
        Assert.Equal(4, partner.AccountId);
    }
}
