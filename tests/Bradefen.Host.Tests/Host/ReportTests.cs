/*
 * Checks that CreateReport stores a new report and returns it with a definition FastReport can
 * load. The constructor asks for the ReportData table alone, passing the report, group and query
 * maps, and injects the factory into DAOFactory.Instance for the test. Dispose removes the factory
 * from DAOFactory.Instance, disposes it and deletes its file.
 */
using System.Text;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST report engine (mapping group 2) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class ReportTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"report-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public ReportTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["ReportData"], typeof(ReportDataMaps), typeof(ReportGroupMaps), typeof(ReportDataQueryMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task CreateReport_AnswersTheSavedReportWithADefinitionTheReportEngineReads()
    {
        using var service = new BradefenRestService();
        var response = await service.CreateReport(new Request<ReportEngineCreateReportRequest> { Data = new() { Name = "Invoice" } });

        Assert.Equal(StatusCode.Success, response.Status);
        var report = Assert.Single(response.Result);
        // A positive I3D shows the report was stored and given a generated key.
        Assert.True(report.I3D > 0);
        // ReportArray holds UTF-8 text. The real check is that FromString parses it without
        // throwing, and NotNull completes that check.
        Assert.NotNull(FastReport.Report.FromString(Encoding.UTF8.GetString(report.ReportArray)));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
