using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Host.AspNetCore.Zenvirix;
using FluentNHibernate.Cfg.Db;
using Microsoft.Extensions.Hosting;
using NHibernate;
using NHibernate.Linq;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// One pass of each hosted background service that BradefenHost registers, on the program's own mappings (the services
/// open their sessions on the server's session factory); SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class HostedServiceTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"hosted-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public HostedServiceTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    private ISession CreateTables(string[] tables, params Type[] mappings)
    {
        var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, tables, mappings);
        return session;
    }

    /// <summary>
    /// Runs the service's loop and cancels it once its first pass has started: the pass ends, the wait after it is cancelled.
    /// </summary>
    private static async Task RunOnePass(BackgroundService service)
    {
        using var stop = new CancellationTokenSource();
        var loop = (Task)typeof(BackgroundService).GetMethod("ExecuteAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!
            .Invoke(service, [stop.Token])!;
        stop.Cancel();
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => loop);
    }

    [Fact]
    public async Task InstallationTokenClear_DeletesTheExpiredTokens_AndKeepsTheValidOne()
    {
        using (var seed = CreateTables(["InstallationToken"], typeof(DAO.Mappings.Monitoring.PermanentToken.InstallationTokenMaps)))
        {
            seed.Save(new InstallationToken { Token = "old", CustomerI3D = 1, ValidUntil = DateTime.Now.AddDays(-1) });
            seed.Save(new InstallationToken { Token = "valid", CustomerI3D = 1, ValidUntil = DateTime.Now.AddDays(1) });
            seed.Flush();
        }

        await RunOnePass(new ZenvirixInstallationTokenClearService());

        using var check = _sessionFactory.OpenSession();
        Assert.Equal("valid", Assert.Single(await check.Query<InstallationToken>().ToListAsync()).Token);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
