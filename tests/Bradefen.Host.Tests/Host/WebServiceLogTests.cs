using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using NLog;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The web-service log as the program ships its NLog configuration.
/// </summary>
public class WebServiceLogTests
{
    [Fact]
    public async Task LatestWebServiceLogs_ReadTheShippedConfigsLogCsv()
    {
        var previous = LogManager.Configuration;
        LogManager.Setup().LoadConfigurationFromFile(Path.Combine(AppContext.BaseDirectory, "../../../../../Bradefen.Host.WindowsService/NLog.config"));
        try
        {
            LogManager.GetLogger("test").Info("written to the log file");
            LogManager.Flush();
            using var service = new BradefenRestService();
            var logs = await service.GetLatestWebServiceLogs(new Request());

            Assert.Equal(StatusCode.Success, logs.Status);
            Assert.Contains("written to the log file", Assert.Single(logs.Result));
        }
        finally
        {
            LogManager.Configuration = previous;
            Directory.Delete(Path.Combine(AppContext.BaseDirectory, "Logs"), true);
        }
    }
}
