using System.Net;
using System.ServiceModel;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Host.AspNetCore.WcfBridge;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using TaldaLia.Bradefen.WebServices.Connections.Serializer;

namespace Bradefen.Host.Tests.Host;

public class WcfBridgeTests
{
    // The REST bridge as BradefenHost maps it; the host's servers allow synchronous IO for the serializers.
    private static TestServer CreateServer() => new(new WebHostBuilder()
        .ConfigureServices(s => s.AddRouting())
        .Configure(b =>
        {
            b.UseRouting();
            b.UseEndpoints(routes => routes.MapBradefenRestService());
        })) { AllowSynchronousIO = true };

    [Fact]
    public void EveryOperation_IsMappedOnceUnderRestAndRestc()
    {
        using var server = CreateServer();
        var routes = server.Services.GetRequiredService<EndpointDataSource>().Endpoints
            .OfType<RouteEndpoint>().Select(e => e.RoutePattern.RawText).ToList();
        var operations = typeof(IBradefenRestService).GetMethods()
            .Count(m => m.GetCustomAttributes(typeof(OperationContractAttribute), false).Length == 1);

        Assert.True(operations > 0);
        Assert.Equal(2 * operations, routes.Distinct().Count());
        Assert.Contains("/REST/Login", routes);
        Assert.Contains("/RESTC/Login", routes);
        Assert.Contains("/REST/GetAllRightGroups", routes);
    }

    [Fact]
    public async Task AuthenticatedOperation_WithoutTicket_AnswersInvalidTicket()
    {
        using var server = CreateServer();
        var response = await server.CreateClient().PostAsync("/REST/GetAllRightGroups", new StringContent("{}"));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var result = (Response<AppGroupDTO>)await ContentType.DataContractSerializer.Serializer
            .Deserialize(typeof(Response<AppGroupDTO>), await response.Content.ReadAsStreamAsync(), CancellationToken.None);
        Assert.Equal(StatusCode.InvalidTicket, result.Status);
        Assert.Contains("GetAllRightGroups", result.Message);
    }
}
