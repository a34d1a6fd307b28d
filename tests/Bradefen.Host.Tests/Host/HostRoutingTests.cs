/*
 * Sends HTTP requests through an in-memory test server set up with routing, the welcome and help
 * page endpoints, and the middleware for paths no endpoint matches. One test reads the welcome
 * page at the root. Another posts to an unknown path and finds the request logged in a file. The
 * third fetches the help pages and checks what the metadata factory lists for a test contract and
 * for the service's contract.
 */
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using Bradefen.Host.AspNetCore;
using Bradefen.Host.HelpPage;
using Bradefen.Host.HelpPage.Metadata;
using Bradefen.Host.Messages;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace Bradefen.Host.Tests.Host;

public class HostRoutingTests
{
    // The host's pipeline as BradefenHost builds it, with the parts that compile now.
    private static TestServer CreateServer() => new(new WebHostBuilder()
        .ConfigureServices(s => s.AddRouting())
        .Configure(b =>
        {
            b.UseRouting();
            b.UseEndpoints(routes =>
            {
                routes.MapBradefenWelcomePage();
                routes.MapBradefenHelpPage();
            });
            // This middleware sits after UseEndpoints, so it only sees requests that no endpoint
            // handled.
            b.UseMissingEndpointMiddleware();
        }));

    [Fact]
    public async Task WelcomePage_IsServedAtTheRoot()
    {
        using var server = CreateServer();
        var response = await server.CreateClient().GetAsync("/");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("text/html", response.Content.Headers.ContentType?.MediaType);
        // The page text must contain the service's title.
        Assert.Contains("Zenvirix Web-Service", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task UnknownPath_IsAnswered404AndRecordedAsMissingEndpoint()
    {
        // The path is made unique because the log file lives in the machine-wide application data
        // folder and keeps lines from earlier runs; only a new line proves that this request was
        // recorded.
        var path = "/NoSuchEndpoint" + Guid.NewGuid().ToString("N");
        using var server = CreateServer();
        var response = await server.CreateClient().PostAsync(path, new StringContent("{}"));

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zenvirix", "Zenvirix Web-Service", "MissingEndpoints.txt");
        // Each logged line is the method and the path, here "POST /NoSuchEndpoint…".
        Assert.Contains("POST " + path, File.ReadAllLines(file));
    }

    /// <summary>
    /// Of its two methods, only Ping is marked OperationContract, so the metadata must list just
    /// that one.
    /// </summary>
    public interface IHelpTestService
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Ping")]
        Task<Response> Ping(Request request);

        Task<Response> NotAnOperation(Request request);
    }

    [Fact]
    public async Task HelpPage_IsServedAndListsTheContractsOperations()
    {
        using var server = CreateServer();
        var overview = await server.CreateClient().GetStringAsync("/Help");
        var method = await server.CreateClient().GetStringAsync("/REST/Help?method=Ping");

        Assert.Contains("GetWebServiceMethodList", overview);
        Assert.Contains("GetWebServiceMethodDetails", method);
        var listed = Assert.Single(WebServiceMetadataFactory.Get<IHelpTestService>().Methods);
        // The template "Ping" comes out with a leading slash added.
        Assert.Equal(("Ping", "/Ping"), (listed.Name, listed.UriTemplate));
        // The page calls these two without a ticket.
        Assert.Equal([false, false], WebServiceMetadataFactory.Get<Services.IBradefenRestService>().Methods
            .Where(m => m.Name is "GetWebServiceMethodList" or "GetWebServiceMethodDetails").Select(m => m.AuthenticationRequired));
    }
}
