/*
 * Builds the Ticket schema in a per-test SQLite file from TicketMaps. It seeds one ticket that
 * expires in five minutes and one that expired a minute ago, both for device 42 and user 1. The
 * tests then drive TicketBL through lookup, refresh, removal and cleanup of expired tickets.
 */
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.DAO;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces.BL;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The ticket rules the REST authentication rests on, on SQLite with the program's own mapping of Ticket.
/// </summary>
public sealed class TicketTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"tickets-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public TicketTests()
    {
        // BuildConfiguration, rather than a direct BuildSessionFactory, keeps the configuration
        // object that GenerateSchemaCreationScript needs to emit the create statements.
        var configuration = FluentNHibernate.Cfg.Fluently.Configure()
            .Database(SQLiteConfiguration.Standard.UsingFile(_file))
            .Mappings(m => m.FluentMappings.Add<Bradefen.DAO.Mappings.Ticketing.TicketMaps>())
            .BuildConfiguration();
        _sessionFactory = configuration.BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        foreach (var create in configuration.GenerateSchemaCreationScript(new NHibernate.Dialect.SQLiteDialect()))
            session.CreateSQLQuery(create).ExecuteUpdate();
        session.Save(new Ticket { TicketId = "valid", ExpiryDate = DateTime.Now.AddMinutes(5), DeviceId = "42", UserI3D = 1 });
        session.Save(new Ticket { TicketId = "expired", ExpiryDate = DateTime.Now.AddMinutes(-1), DeviceId = "42", UserI3D = 1 });
        // Flush writes both inserts to the file before the seeding session is disposed.
        session.Flush();
    }

    [Fact]
    public async Task GetTicket_OnlyUnexpiredTicketsAreValid_RefreshExtends_RemoveLogsOut()
    {
        using var session = new DAOSession(_sessionFactory);
        var bl = new TicketBL(session);

        Assert.Equal(ResultStatus.Error, (await bl.GetTicket("expired")).Status);
        Assert.Equal(ResultStatus.Error, (await bl.GetTicket("unknown")).Status);
        var valid = await bl.GetTicket("valid");
        Assert.Equal(ResultStatus.Success, valid.Status);
        // Both seeded tickets carry device 42, yet the lookup is expected to return the unexpired
        // one.
        Assert.Equal("valid", await bl.GetTicketIdByDeviceI3D(42));

        await bl.RefreshTicketExpireDate(valid.Data!);
        // After the refresh the expiry must lie more than eleven hours ahead, far beyond the
        // seeded five minutes.
        Assert.True(valid.Data!.ExpiryDate > DateTime.Now.AddHours(11));

        await bl.RemoveTicket("valid");
        Assert.Equal(ResultStatus.Error, (await bl.GetTicket("valid")).Status);
        Assert.Null(await bl.GetTicketIdByDeviceI3D(42));
    }

    [Fact]
    public async Task DeleteExpiredTickets_KeepsTheValidOnes_WhichTheEmployeeHolds()
    {
        using var session = new DAOSession(_sessionFactory);
        var bl = new TicketBL(session);

        await bl.DeleteExpiredTickets();

        Assert.Equal(["valid"], (await bl.GetTicketForEmployee(1)).Select(t => t.TicketId));
        // A separate raw session checks the table by primary key, apart from TicketBL and its
        // DAOSession.
        using var raw = _sessionFactory.OpenSession();
        Assert.Null(raw.Get<Ticket>("expired"));
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        File.Delete(_file);
    }
}
