using Bradefen.Host.Messages;
using Bradefen.Host.Services;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// REST PhyNet: a connection is only set up for a token that DirectNowPlusConnectionRequest handed out.
/// </summary>
public class PhyNetConnectionTests
{
    [Fact]
    public async Task RequestPhyNetConnection_WithATokenNeverHandedOut_IsRefused()
    {
        using var service = new BradefenRestService();
        var issued = Assert.Single((await service.DirectNowPlusConnectionRequest(new Request<int> { Data = 5 })).Result);

        var response = await service.RequestPhyNetConnection(new Request<string> { Data = issued + "x" });

        Assert.Equal(StatusCode.Failed, response.Status);
        Assert.Equal("No pending request found for the provided token.", response.Message);
    }
}
