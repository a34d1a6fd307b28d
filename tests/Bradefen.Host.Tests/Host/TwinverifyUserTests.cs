using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Data.Entities.TwoFactor;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor.Filter;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST Twinverify users (BradefenRestService.AppGroupsTwinverify.cs) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class TwinverifyUserTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"twinverify-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public TwinverifyUserTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "ActivatedTwinverifyUser"], typeof(DAO.Mappings.Ticketing.TicketMaps),
            typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DAO.Mappings.TwoFactor.ActivatedTwinverifyUserMaps));
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        foreach (var (name, sid, customer) in new[] { ("anna", "S-1", 7), ("bert", "S-2", 8) })
            session.Save(new ActivatedTwinverifyUser { AccountName = name, UserSid = sid, CustomerI3D = customer, UPN = "", FirstName = "", LastName = name, Email = "",
                AccountRealm = "", CustomerRealm = "", SpecialRealm = "", IsWorkgroupUser = false, IsPushEnabled = false });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task UsersAreReadByCustomer_AndADeleteWithoutFilterIsRefused()
    {
        using var service = new BradefenRestService();
        var read = await service.GetActivatedTwinverifyUsersByFilter(new Request<ActivatedTwinverifyUserFilter> { Ticket = "t1", Data = new() { CustomerI3Ds = [7] } });
        Assert.Equal(StatusCode.Success, read.Status);
        Assert.Equal("S-1", Assert.Single(read.Result).UserSid);

        var refused = await service.DeleteTwinverifyUsersByFilter(new Request<ActivatedTwinverifyUserFilter> { Ticket = "t1", Data = new() });
        Assert.Equal(StatusCode.Failed, refused.Status);
        Assert.Equal(2, (await service.GetActivatedTwinverifyUsersByFilter(new Request<ActivatedTwinverifyUserFilter> { Ticket = "t1", Data = new() })).Result.Count);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
