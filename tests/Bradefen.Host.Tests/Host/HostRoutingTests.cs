using System.Net;
using Bradefen.Host.AspNetCore;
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
            b.UseEndpoints(routes => routes.MapBradefenWelcomePage());
            b.UseMissingEndpointMiddleware();
        }));

    [Fact]
    public async Task WelcomePage_IsServedAtTheRoot()
    {
        using var server = CreateServer();
        var response = await server.CreateClient().GetAsync("/");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("text/html", response.Content.Headers.ContentType?.MediaType);
        Assert.Contains("Zenvirix Web-Service", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task UnknownPath_IsAnswered404AndRecordedAsMissingEndpoint()
    {
        var path = "/NoSuchEndpoint" + Guid.NewGuid().ToString("N");
        using var server = CreateServer();
        var response = await server.CreateClient().PostAsync(path, new StringContent("{}"));

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Zenvirix", "Zenvirix Web-Service", "MissingEndpoints.txt");
        Assert.Contains("POST " + path, File.ReadAllLines(file));
    }
}
