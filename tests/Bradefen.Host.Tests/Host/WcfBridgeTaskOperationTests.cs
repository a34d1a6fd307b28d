using System.Net;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.AspNetCore.WcfBridge;
using Bradefen.Host.Messages;
using FluentNHibernate.Cfg.Db;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Connections.Serializer;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// An operation whose service method returns a plain Task, through the REST bridge; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class WcfBridgeTaskOperationTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"bridgetask-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public WcfBridgeTaskOperationTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "MonActivityFeeds"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps),
            typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps), typeof(DAO.Mappings.Administration.Rights.AppGroupMaps),
            typeof(DAO.Mappings.Administration.Rights.AppRightMaps), typeof(DAO.Mappings.RMMMonitoring.ActivityFeed.MonActivityFeedMaps));
        session.Save(new Ticket { TicketId = "t1", UserI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" }), ExpiryDate = DateTime.Now.AddHours(1) });
        session.Save(new MonActivityFeed { Message = "done", CreatedAt = DateTime.Now });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task DeleteMonActivityFeedResultsByFilter_RunsAndAnswersSuccess()
    {
        using var server = new TestServer(new WebHostBuilder().ConfigureServices(s => s.AddRouting())
            .Configure(b => b.UseRouting().UseEndpoints(routes => routes.MapBradefenRestService()))) { AllowSynchronousIO = true };
        var response = await server.CreateClient().PostAsync("/REST/DeleteMonActivityFeedResultsByFilter",
            new StringContent("""{"Ticket":"t1","Data":{"I3Ds":[1]}}"""));

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var result = (Response)await ContentType.DataContractSerializer.Serializer
            .Deserialize(typeof(Response), await response.Content.ReadAsStreamAsync(), CancellationToken.None);
        Assert.Equal(StatusCode.Success, result.Status);
        using var session = _sessionFactory.OpenSession();
        Assert.Empty(session.Query<MonActivityFeed>().ToList());
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
