/*
 * Exercises save, filtered read and delete of external helpdesk configurations through the REST
 * service on a temporary file that holds only the configuration table. No user or ticket is
 * seeded, and no request carries a ticket. The constructor points the shared DAOFactory singleton
 * at the file before the test runs; Dispose resets it and deletes the file.
 */
using Bradefen.DAO;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.ExternalHelpdesk;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.ExternalHelpdesk;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST external helpdesk configuration (BradefenRestService.MailTemplatesWebAccounts.cs) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class ExternalHelpdeskConfigurationTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"externalhelpdesk-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public ExternalHelpdeskConfigurationTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["ExternalHelpdeskConfiguration"], typeof(DAO.Mappings.ExternalHelpdesk.ExternalHelpdeskConfigurationMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedConfigurations_AreReadAndDeletedByCustomer_ButNeverByAnEmptyFilter()
    {
        using var service = new BradefenRestService();
        // Two customers are saved, so reading and deleting by customer 7 can be seen to leave
        // customer 8 alone.
        var saved = await service.SaveOrUpdateExternalHelpdeskConfiguration(new Request<List<ExternalHelpdeskConfigurationDTO>> { Data =
        [
            new() { CustomerI3D = 7, CustomerSiteI3D = 3, AllowCloseHelpdesks = true },
            new() { CustomerI3D = 8, AllowHelpdeskCreation = true },
        ] });
        Assert.Equal(StatusCode.Success, saved.Status);

        var read = await service.GetExternalHelpdeskConfigurationByFilter(new Request<ExternalHelpdeskConfigurationFilter> { Data = new() { CustomerI3D = 7 } });
        var configuration = Assert.Single(read.Result);
        // Flags not set in the DTO come back false, as AllowHelpdeskCreation does here.
        Assert.Equal((3, true, false), (configuration.CustomerSiteI3D, configuration.AllowCloseHelpdesks, configuration.AllowHelpdeskCreation));

        // A filter with no customer is refused rather than treated as delete-all; only the status
        // is checked here, and the rows are checked by the read below.
        var refused = await service.DeleteExternalHelpdeskConfiguration(new Request<ExternalHelpdeskConfigurationFilter> { Data = new() });
        Assert.NotEqual(StatusCode.Success, refused.Status);
        await service.DeleteExternalHelpdeskConfiguration(new Request<ExternalHelpdeskConfigurationFilter> { Data = new() { CustomerI3D = 7 } });
        // On read, an empty filter returns every row. The single row left therefore shows that the
        // refused delete removed nothing and the second delete removed only customer 7.
        var left = await service.GetExternalHelpdeskConfigurationByFilter(new Request<ExternalHelpdeskConfigurationFilter> { Data = new() });
        Assert.Equal(8, Assert.Single(left.Result).CustomerI3D);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
