/*
 * Tests paged reads and the delete guard for monitoring job device results on a SQLite file that
 * holds only MonJobDeviceResults. Three results are saved, two for job 3 and one for job 4, then
 * read back for job 3 one entry per page.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.RMMMonitoring.Jobs;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The monitoring job results of BradefenRestService.MonitoringJobs.cs on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MonJobTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"monjob-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public MonJobTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["MonJobDeviceResults"], typeof(MonJobDeviceResultMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedResults_AreReadByJobLatestFirstAndPaged_AndAnEmptyDeleteFilterIsRefused()
    {
        using var service = new BradefenRestService();
        await service.SaveOrUpdateMonJobDeviceResults(new Request<List<MonJobDeviceResultDTO>> { Data =
        [
            new() { JobI3D = 3, DeviceI3D = 1, Result = MonJobResult.Success, ExecutedAt = new DateTime(2026, 1, 1) },
            new() { JobI3D = 3, DeviceI3D = 2, Message = "latest", ExecutedAt = new DateTime(2026, 2, 1) },
            new() { JobI3D = 4, DeviceI3D = 1, ExecutedAt = new DateTime(2026, 3, 1) },
        ] });

        // Page 0 with one entry per page, over job 3's two results.
        var page = await service.GetMonJobsPagedResults(new Request<MonJobResultPagingRequest> { Data = new() { Filter = new() { JobI3Ds = [3] }, Page = 0, EntriesPerPage = 1 } });

        Assert.Equal(StatusCode.Success, page.Status);
        // Count is the total of matching results, 2, not the single entry on the page; the page
        // holds the later of job 3's results, so results come newest first.
        Assert.Equal(2, page.Result.Single().Count);
        Assert.Equal("latest", Assert.Single(page.Result.Single().Result).Message);
        // An empty delete filter is expected to throw instead of deleting every row.
        await Assert.ThrowsAnyAsync<Exception>(() => service.DeleteMonJobDeviceResults(new Request<MonJobDeviceResultFilter> { Data = new() }));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
