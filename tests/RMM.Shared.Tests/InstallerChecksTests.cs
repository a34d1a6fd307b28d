using System.Configuration;
using RMM.Installer.Services.AgentUpdates;
using RMM.Installer.Services.Checks;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.WebService;

namespace RMM.Shared.Tests;

/// <summary>
/// The installer's config service and checks, compiled from its files (they need no WPF). The
/// config is the executable's appSettings, written where ConfigurationManager looks for it.
/// </summary>
public class InstallerChecksTests
{
    private static void WriteConfig(params (string Key, string Value)[] settings)
    {
        string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        File.WriteAllText(path, "<configuration><appSettings>"
            + string.Concat(settings.Select(s => $"<add key=\"{s.Key}\" value=\"{s.Value}\" />"))
            + "</appSettings></configuration>");
    }

    private sealed class Cdn(Exception error) : IAgentUpdatesService
    {
        public Task CheckConnection(ProxyConfig proxyConfig) => error == null ? Task.CompletedTask : Task.FromException(error);
    }

    private static LocalServer WebService() => new(request => request.Path switch
    {
        "/REST/CheckConnection" => (200, "{\"Status\":0}"),
        "/REST/GetInstallationTokenInfo" when request.Body.Contains("\"Data\":\"tok\"")
            => (200, "{\"Status\":0,\"Result\":[{\"CustomerI3D\":42,\"CustomerName\":\"Muster\\nGmbH\"}]}"),
        _ => (200, "{\"Status\":1,\"Message\":\"Token unbekannt\"}")
    });

    [Fact]
    public async Task ConfigService_ReadsAppSettings_AndRejectsAMissingToken()
    {
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", "http://a/"), ("installationToken", "tok"));
        var config = await new InstallerConfigService().GetConfig();
        Assert.Equal(("1.2.3", "http://a/", null, "tok"),
            (config.MonitoringVersion, config.WebServiceUrl1, config.WebServiceUrl2, config.InstallationToken));

        WriteConfig(("monitoringVersion", "1.2.3"));
        await Assert.ThrowsAsync<IncompleteInstallerConfigException>(() => new InstallerConfigService().GetConfig());
    }

    [Fact]
    public async Task Checks_ReachTheWebService_AndResolveTheCustomer()
    {
        using var server = WebService();
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", server.Url), ("installationToken", "tok"));

        var result = await new CheckService(new WebServiceClient(), new InstallerConfigService(), new Cdn(null))
            .RunChecks(new ProxyConfig { Mode = ProxyMode.None });

        Assert.True(result.CanConnectToWebService);
        Assert.True(result.CanConnectToCDN);
        Assert.Equal(42, result.CustomerNumber);
        Assert.Equal("Muster GmbH", result.CustomerName);
    }

    [Fact]
    public async Task Checks_ReportAnUnknownToken_AndAnUnreachableCdn()
    {
        using var server = WebService();
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", server.Url), ("installationToken", "other"));

        var result = await new CheckService(new WebServiceClient(), new InstallerConfigService(), new Cdn(new HttpRequestException()))
            .RunChecks(new ProxyConfig { Mode = ProxyMode.None });

        Assert.False(result.Success);
        Assert.Null(result.CustomerNumber);
        Assert.Equal("Token unbekannt.", result.CustomerErrorMessage);
        Assert.StartsWith("Could not reach CDN", result.CDNErrorMessage);
        Assert.Contains("Token unbekannt.", result.GetErrorMessage());
    }
}
