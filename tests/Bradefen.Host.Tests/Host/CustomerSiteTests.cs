/*
 * Checks that customer sites saved through a ticket are stamped with the ticket's user as creator
 * and changer. It also checks that a read filtered by customer number returns only that customer's
 * sites. The constructor creates the user, ticket and site tables with the user, group, right and
 * employee mappings beside them. It seeds one user and a ticket for that user, then installs the
 * factory on the shared DAOFactory instance for the service to use.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.DocuBoard.Documentation;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST customer sites (BradefenRestService.CustomersReports.cs) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class CustomerSiteTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"customersite-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    private readonly int _userI3D;

    public CustomerSiteTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "CustomerSites"], typeof(DAO.Mappings.Ticketing.TicketMaps),
            typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DAO.Mappings.CustomerArea.CustomerSiteMaps));
        // The generated key is kept so the creator and changer fields can be compared with it.
        _userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        // The expiry lies an hour after setup, so the ticket has not run out while the test runs.
        session.Save(new Ticket { TicketId = "t1", UserI3D = _userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedSites_CarryTheirCreator_AndAreReadBackByCustomer()
    {
        using var service = new BradefenRestService();
        // Two sites for different customers go in one call, so the read below can show that the
        // filter leaves out customer 8.
        var saved = await service.SaveOrUpdateCustomerSites(new Request<List<CustomerSiteDTO>> { Ticket = "t1", Data =
        [
            new() { CustomerI3D = 7, Name = "head office", City = "Linz" },
            new() { CustomerI3D = 8, Name = "other" },
        ] });
        Assert.Equal(StatusCode.Success, saved.Status);

        // CustomerI3Ds is a list, and giving it only 7 is the case that should narrow the result
        // to one site.
        var read = await service.GetCustomerSites(new Request<CustomerSiteFilter> { Ticket = "t1", Data = new() { CustomerI3Ds = [7] } });

        var site = Assert.Single(read.Result);
        Assert.Equal(("head office", "Linz"), (site.Name, site.City));
        // Neither DTO set any creator or changer field, so all three values here must have been
        // filled in from the ticket's user.
        Assert.Equal((_userI3D, CreatedByType.User, _userI3D), (site.CreatedByI3D, site.CreatedByType, site.ChangedByI3D));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
