using Bradefen.Office.Client.Analytics.Events;

namespace Bradefen.Office.Client.Tests;

public class AnalyticsTests
{
    [Fact]
    public async Task FlushEvents_SendsBufferedEventsOnce()
    {
        using var server = new LocalServer(_ => (200, ""));
        var userId = Guid.NewGuid();
        var manager = new AnalyticEventsManager(new AnalyticEventsManagerSettings
        {
            Client = new OfficeClient(server.Url),
            UserId = userId,
            CustomerId = CustomerId.FromDongleId(42),
        });

        manager.Add("Started", new DateTimeOffset(2024, 5, 1, 8, 0, 0, TimeSpan.Zero), new Dictionary<string, object> { ["module"] = "crm" });
        await manager.FlushEvents();
        await manager.FlushEvents();

        var request = Assert.Single(server.Requests);
        Assert.Equal("/Analytics/Events", request.Path);
        Assert.Contains($"\"userId\":\"{userId}\"", request.Body);
        Assert.Contains($"\"customerId\":\"{CustomerId.FromDongleId(42)}\"", request.Body);
        Assert.Contains("\"event\":\"Started\"", request.Body);
        Assert.Contains("\"date\":\"2024-05-01T08:00:00.0000000+00:00\"", request.Body);
        Assert.Contains("\"properties\":{\"module\":\"crm\"}", request.Body);
    }

    [Fact]
    public void Settings_WithoutUserIdAreRejected()
    {
        Assert.Throws<OfficeException>(() => new AnalyticEventsManager(new AnalyticEventsManagerSettings()));
    }

    [Fact]
    public void IdsFromDongle_AreStableAndDistinct()
    {
        Guid customer = CustomerId.FromDongleId(42);
        Guid user = UserId.FromDongleAndUserId(42, 7);

        Assert.Equal(customer, (Guid)CustomerId.FromDongleId(42));
        Assert.NotEqual(customer, (Guid)CustomerId.FromDongleId(43));
        Assert.NotEqual(customer, user);
        Assert.Equal(user, (Guid)UserId.FromDongleAndUserId(42, 7));
    }
}
