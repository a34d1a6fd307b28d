/*
 * Runs the installer's config service, check service and web service client against
 * InstallerServer, a local REST host over SQLite that knows the installation token "tok" for
 * customer 7. Each test first writes the appSettings that the config service reads and then checks
 * the results the installer would report. The last test covers reading a process's large output.
 */
extern alias host;
using System.Configuration;
using host::Bradefen.Data.Entities.Monitoring.PermanentToken;
using NHibernate.Linq;
using RMM.Installer.Common;
using RMM.Installer.Services.AgentUpdates;
using RMM.Installer.Services.Checks;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.WebService;
using RMM.Shared.WebService;

namespace RMM.Shared.Tests;

/// <summary>
/// The installer's config service, checks and web service client, compiled from its files (they need no WPF),
/// against the server's own REST service. The config is the executable's appSettings, written where
/// ConfigurationManager looks for it.
/// </summary>
[Collection(nameof(BradefenWebServiceClient))] // both use the client's static ticket
public class InstallerChecksTests
{
    /// <summary>
    /// Overwrites the whole file, so a key left out of one call is absent rather than kept from an
    /// earlier test.
    /// </summary>
    private static void WriteConfig(params (string Key, string Value)[] settings)
    {
        string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        File.WriteAllText(path, "<configuration><appSettings>"
            + string.Concat(settings.Select(s => $"<add key=\"{s.Key}\" value=\"{s.Value}\" />"))
            + "</appSettings></configuration>");
    }

    /// <summary>
    /// With no error the CDN check passes; otherwise it fails with that exception.
    /// </summary>
    private sealed class Cdn(Exception error) : IAgentUpdatesService
    {
        public Task CheckConnection(ProxyConfig proxyConfig) => error == null ? Task.CompletedTask : Task.FromException(error);
    }

    [Fact]
    public async Task ConfigService_ReadsAppSettings_AndRejectsAMissingToken()
    {
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", "http://a/"), ("installationToken", "tok"));
        var config = await new InstallerConfigService().GetConfig();
        // webServiceUrl2 was not written, so it reads as null.
        Assert.Equal(("1.2.3", "http://a/", null, "tok"),
            (config.MonitoringVersion, config.WebServiceUrl1, config.WebServiceUrl2, config.InstallationToken));

        // Both webServiceUrl1 and installationToken are now missing.
        WriteConfig(("monitoringVersion", "1.2.3"));
        await Assert.ThrowsAsync<IncompleteInstallerConfigException>(() => new InstallerConfigService().GetConfig());
    }

    [Fact]
    public async Task Checks_ReachTheWebService_AndResolveTheCustomer()
    {
        using var server = new InstallerServer();
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", server.Url), ("installationToken", "tok"));

        var result = await new CheckService(new WebServiceClient(), new InstallerConfigService(), new Cdn(null))
            .RunChecks(new ProxyConfig { Mode = ProxyMode.None });

        Assert.True(result.CanConnectToWebService);
        Assert.True(result.CanConnectToCDN);
        Assert.Equal(server.CustomerI3D, result.CustomerNumber);
        // The server stores the name with a line break, and the check reports it with a space.
        Assert.Equal("Muster GmbH", result.CustomerName);
    }

    [Fact]
    public async Task Checks_ReportAnUnknownToken_AndAnUnreachableCdn()
    {
        using var server = new InstallerServer();
        // "other" is not in the server's token table.
        WriteConfig(("monitoringVersion", "1.2.3"), ("webServiceUrl1", server.Url), ("installationToken", "other"));

        var result = await new CheckService(new WebServiceClient(), new InstallerConfigService(), new Cdn(new HttpRequestException()))
            .RunChecks(new ProxyConfig { Mode = ProxyMode.None });

        Assert.False(result.Success);
        Assert.Null(result.CustomerNumber);
        Assert.Equal("Das Installationstoken ist ungültig oder abgelaufen.", result.CustomerErrorMessage);
        // The CDN check failed with HttpRequestException, and that failure is reported in
        // CDNErrorMessage.
        Assert.StartsWith("Could not reach CDN", result.CDNErrorMessage);
        Assert.Contains("Das Installationstoken ist ungültig oder abgelaufen.", result.GetErrorMessage());
    }

    [Fact]
    public async Task RegisterPermanentLoginToken_WithTheInstallationTokenAlone_StoresTheDevicesToken()
    {
        using var server = new InstallerServer();
        var device = Guid.NewGuid();

        // Registers with the installation token alone, with no second address and no earlier
        // login.
        var token = await new WebServiceClient().RegisterPermanentLoginToken(device, "tok", server.Url, null, new ProxyConfig { Mode = ProxyMode.None });

        using var session = server.SessionFactory.OpenSession();
        // Exactly one row shows that the registration stored a single token.
        var stored = Assert.Single(session.Query<PermanentLoginToken>().ToList());
        Assert.Equal((token, device, server.CustomerI3D), (stored.Token, stored.DeviceGuid, stored.CustomerI3D));
    }

    [Fact]
    public async Task RunProcess_ReadsAnOutputLargerThanThePipeHolds()
    {
        // 200000 bytes is more than a pipe buffer holds, so the child blocks unless its output is
        // read while it runs. WaitAsync turns such a hang into a failure after 30 seconds. The
        // test needs /bin/sh.
        var (exitCode, output) = await ProcessHelper.RunProcess("/bin/sh", "-c \"head -c 200000 /dev/zero\"").WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Equal((0, 200000), (exitCode, output.Length));
    }
}
