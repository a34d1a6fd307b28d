/*
 * Checks that exporting the RMM agent installer creates an installation token for the given
 * customer and site. It also checks that the token and the web service URL are written into the
 * installer's config inside a zip. The constructor prepares the token and ticket tables and
 * injects the factory into DAOFactory.Instance. The test reads the config from the returned
 * archive and compares it with the single token row in the database.
 */
using System.IO.Compression;
using System.Xml.Linq;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// BradefenRestService.UserProfilesRemoteInformation.cs: the agent installer export over the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class RmmAgentInstallerExportTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"installerexport-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public RmmAgentInstallerExportTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["InstallationToken", "ConnectionTickets"],
            typeof(DAO.Mappings.Monitoring.PermanentToken.InstallationTokenMaps), typeof(DAO.Mappings.Ticketing.TicketMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task Export_GivesTheInstallerSettingsWithANewTokenOfTheCustomer()
    {
        using var service = new BradefenRestService();
        // Customer 12 and site 3 are different values, so a mix-up of the two would show in the
        // tuple comparison below.
        var response = await service.ExportRmmAgentInstaller(new Request<ExportRmmAgentInstallerRequest>
        {
            Data = new() { CustomerI3D = 12, CustomerSiteI3D = 3, WebserviceUrl = "https://rmm.example/", FileExpirationInDays = 7 }
        });

        Assert.Equal(StatusCode.Success, response.Status);
        using var zip = new ZipArchive(new MemoryStream(Assert.Single(response.Result)));
        // Each add element's key and value become one dictionary entry, and a duplicate key would
        // make ToDictionary throw.
        var settings = XDocument.Load(zip.GetEntry("RMM.Installer.dll.config")!.Open()).Descendants("add")
            .ToDictionary(e => (string)e.Attribute("key")!, e => (string)e.Attribute("value")!);
        using var session = _sessionFactory.OpenSession();
        // Single also proves the export stored exactly one token.
        var token = session.Query<InstallationToken>().Single();
        // The config's token must match the stored row, and the row must carry customer 12 and
        // site 3.
        Assert.Equal((settings["installationToken"], 12, 3), (token.Token, token.CustomerI3D, token.CustomerSiteI3D));
        Assert.Equal("https://rmm.example/", settings["webServiceUrl1"]);
        // FileExpirationInDays is 7, so the token should be valid for about seven days. Comparing
        // against six days from now leaves a day of margin for the time between export and
        // assertion.
        Assert.True(token.ValidUntil > DateTime.Now.AddDays(6));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
