/*
 * Tests the web service client against LocalServer instances: ticket login and renewal, moving on
 * from an unreachable first address, error statuses, and downloads from the package server.
 * TicketServer imitates the login and data endpoints and counts logins, so a test can read how
 * often the client logged in again. Each test builds its client through Client, and the package
 * tests set the static PackagesUrl before any call.
 */
using Bradefen.Host.Messages;
using RMM.Shared.WebService;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;

namespace RMM.Shared.Tests;

/// <summary>
/// xUnit runs the tests of one collection one after another, so the static ticket and the static
/// PackagesUrl are never changed by two tests at once.
/// </summary>
[Collection(nameof(BradefenWebServiceClient))] // both use the client's static ticket
public class BradefenWebServiceClientTests
{
    /// <summary>
    /// Port 1 on loopback normally has no listener, so the connection is refused and the client has
    /// to try its second address.
    /// </summary>
    private const string DeadUrl = "http://127.0.0.1:1/";

    /// <summary>
    /// The version "1.0.0" given here reappears in the plugin lookup path below.
    /// </summary>
    private static BradefenWebServiceClient Client(string url1, string url2 = null) =>
        new("1.0.0", "device", url1, url2, new ProxyConfig { Mode = ProxyMode.None });

    /// <summary>A web service that logs in the permanent token and answers /Data for the valid ticket only.</summary>
    private sealed class TicketServer
    {
        public int Logins;
        public string ValidTicket;
        public bool RejectAll;

        /// <summary>
        /// Only a permanent-token login (LoginKind 3, user "perm") gets a ticket. /REST/Data
        /// answers status 0 only for the ticket last recorded as valid and status 2 otherwise. Any
        /// other request gets status 1.
        /// </summary>
        public (int, string) Handle(Received request)
        {
            var (path, body) = (request.Path, request.Body);
            if (path == "/REST/Login" && body.Contains("\"LoginKind\":3") && body.Contains("\"Username\":\"perm\""))
            {
                // Pre-increment, so the first login returns "t1" with Logins at 1 and the second
                // returns "t2".
                string ticket = "t" + ++Logins;
                // Under RejectAll a ticket is still issued and counted but not recorded, and /Data
                // rejects every ticket anyway.
                if (!RejectAll)
                    ValidTicket = ticket;
                return (200, "{\"Status\":0,\"Result\":[\"" + ticket + "\"]}");
            }
            if (path == "/REST/Data")
                return !RejectAll && body.Contains("\"Ticket\":\"" + ValidTicket + "\"")
                    ? (200, "{\"Status\":0,\"Result\":[\"ok\"]}")
                    : (200, "{\"Status\":2,\"Message\":\"Ticket ungültig\"}");
            return (200, "{\"Status\":1,\"Message\":\"kaputt\"}");
        }
    }

    [Fact]
    public async Task Login_TicketIsSent_AndRenewedWhenTheServerRejectsIt()
    {
        var web = new TicketServer();
        using var server = new LocalServer(web.Handle);
        // The first address is dead; the second is given with its /REST suffix.
        var client = Client(DeadUrl, server.Url + "REST");

        await client.Login("perm", CancellationToken.None);
        web.ValidTicket = "dropped"; // the server drops the ticket; the next login makes a new one
        // Trace: /Data with "t1" gets status 2, the client logs in again, receives "t2", which is
        // now valid, resends and gets "ok".
        var response = await client.SendRequest<Request<string>, Response<string>>("/Data", new Request<string> { Data = "x" }, CancellationToken.None);

        Assert.Equal("ok", response.Result.Single());
        Assert.Equal(2, web.Logins);
    }

    [Fact]
    public async Task SendRequest_ServerFailure_AndTicketRejectedAfterRelogin_Throw()
    {
        var web = new TicketServer();
        using var server = new LocalServer(web.Handle);
        // Given without the /REST suffix, yet the handler still sees /REST/Login, so the client
        // adds the suffix itself.
        var client = Client(server.Url);
        await client.Login("perm", CancellationToken.None);

        var failure = await Assert.ThrowsAsync<BradefenServerErrorException>(
            () => client.SendRequest<Request<string>, Response<string>>("/Other", new Request<string>(), CancellationToken.None));
        Assert.Equal("kaputt", failure.Message);

        web.RejectAll = true;
        // The client renews on status 2, but the new ticket is rejected too, so it stops with this
        // exception instead of renewing again.
        await Assert.ThrowsAsync<TicketExpiredAndRefreshFailedException>(
            () => client.SendRequest<Request<string>, Response<string>>("/Data", new Request<string>(), CancellationToken.None));
    }

    [Fact]
    public async Task SendRequest_OtherStatus_ThrowsWithoutResending()
    {
        using var server = new LocalServer(_ => (200, "{\"Status\":5,\"Message\":\"nicht gefunden\"}"));
        var client = Client(server.Url);
        // A client that kept resending would fail the test after ten seconds instead of hanging
        // it.
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10));

        var failure = await Assert.ThrowsAsync<BradefenServerErrorException>(
            () => client.SendRequest<Request<string>, Response<string>>("/Data", new Request<string>(), timeout.Token));

        Assert.Equal("nicht gefunden", failure.Message);
        // One recorded request shows that neither a login nor a resend followed the status 5
        // answer.
        Assert.Single(server.Requests);
    }

    [Fact]
    public async Task PluginVersion_And_Download_ComeFromThePackageServer()
    {
        using var server = new LocalServer(request => request.Path switch
        {
            "/monitoring/plugins/7/1.0.0" => (200, "2.3.4"),
            "/monitoring/plugins/7/versions/2.3.4.zip" => (200, "plugin"),
            _ => (404, "")
        });
        // Package requests go to this static address, so the client's only web service address can
        // be dead.
        BradefenWebServiceClient.PackagesUrl = server.Url;
        var client = Client(DeadUrl);
        string dir = Directory.CreateTempSubdirectory().FullName;

        // The lookup path combines plugin 7 with the client version "1.0.0", and the body "2.3.4"
        // parses to the version asserted below.
        var version = await client.GetMatchingPluginVersion((RMMAgentPlugin)7, CancellationToken.None);
        await client.DownloadPlugin(dir, (RMMAgentPlugin)7, version.ToString(), CancellationToken.None);

        Assert.Equal(new Version(2, 3, 4), version);
        Assert.Equal("plugin", File.ReadAllText(Path.Combine(dir, "2.3.4.zip")));
    }

    [Fact]
    public async Task AgentVersion_Download_KeepsAnExistingFile_AndUnknownVersionThrows()
    {
        using var server = new LocalServer(request => request.Path switch
        {
            "/monitoring/5.0" => (200, "5.6.7"),
            "/monitoring/agents/5.6.7.zip" => (200, "agent"),
            _ => (404, "")
        });
        BradefenWebServiceClient.PackagesUrl = server.Url;
        var client = Client(DeadUrl);
        string target = Path.Combine(Directory.CreateTempSubdirectory().FullName, "agent.zip");

        var version = await client.GetAgentVersion("5.0", CancellationToken.None);
        await client.DownloadAgentVersion(target, version.ToString(), CancellationToken.None);
        // The second download finds the file already at target.
        await client.DownloadAgentVersion(target, version.ToString(), CancellationToken.None);

        Assert.Equal("agent", File.ReadAllText(target));
        // Only one archive request was recorded, so the second call did not download again.
        Assert.Single(server.Requests, r => r.Path.EndsWith("5.6.7.zip"));
        // There is no route for 9.9, and the 404 answer surfaces as HttpRequestException.
        await Assert.ThrowsAsync<HttpRequestException>(() => client.GetAgentVersion("9.9", CancellationToken.None));
    }
}
