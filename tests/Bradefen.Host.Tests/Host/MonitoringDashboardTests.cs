/*
 * Checks the monitoring device dashboard on a SQLite file with users, tickets, devices, customers,
 * sites, checks and check results. The constructor seeds a user, a customer with I3D 4, two
 * devices of that customer (only one with IsSystemCralwerInstalled set), a ping check and a hard
 * drive check, and keeps the generated ids. The test logs in for a ticket, saves check results
 * with it and reads the dashboard with it.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Host.Services;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// BradefenRestService.MonitoringChecks.cs: check results saved by an agent show on the device dashboard; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MonitoringDashboardTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"mondashboard-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    /// <summary>
    /// Generated I3Ds of the agent device and the two checks; they are set once in the constructor
    /// and used to build results in the test.
    /// </summary>
    private readonly int _device, _ping, _drive;

    public MonitoringDashboardTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file,
            ["Sichbenu", "ConnectionTickets", "AssetManagementDevices", "Kunden", "CustomerSites", "MonChecks", "MonCheckDeviceResults", "MonCheckDeviceLatestResults"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DAO.Mappings.Monitoring.Nable.Asset.AssetManagementDeviceMaps), typeof(DAO.Mappings.TemporaryEntities.KundenMaps),
            typeof(DAO.Mappings.CustomerArea.CustomerSiteMaps), typeof(DAO.Mappings.RMMMonitoring.MonCheckMaps),
            typeof(DAO.Mappings.RMMMonitoring.MonCheckDeviceResultMaps), typeof(DAO.Mappings.RMMMonitoring.MonCheckDeviceLatestResultMaps));
        session.Save(new AppUser { Name = "anna", Password = "secret" });
        // Raw SQL fixes the customer's I3D at 4 so both devices can refer to it.
        session.CreateSQLQuery("INSERT INTO Kunden (I3D, Name) VALUES (4, 'Acme')").ExecuteUpdate();
        // Save returns the generated identifier, cast here to int.
        _device = (int)session.Save(new AssetManagementDevice { ShortName = "srv1", CustomerI3D = 4, IsSystemCralwerInstalled = true });
        // A device without the agent flag; the dashboard is expected to leave it out, which gives
        // a single row.
        session.Save(new AssetManagementDevice { ShortName = "no agent", CustomerI3D = 4 });
        _ping = (int)session.Save(new MonCheck { Name = "ping", CheckType = MonCheckType.Ping });
        _drive = (int)session.Save(new MonCheck { Name = "drive C", CheckType = MonCheckType.HardDrive });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task Dashboard_ShowsPerCheckTypeTheLatestResult_OfTheAgentDevices()
    {
        using var service = new BradefenRestService();
        var ticket = Assert.Single((await service.Login(new Request<LoginRequest> { Data = new LoginRequest
        {
            Username = "anna", Password = "secret", LoginKind = WebLoginType.User, Application = LicenseGuids.Bradefen.ToString(), Device = "pc1"
        } })).Result);
        // Times are relative to now, so the latest result is the one with the fewest minutes ago:
        // for ping, 1 minute beats 10.
        MonCheckDeviceResultDTO Result(int check, MonCheckResult result, int minutesAgo) =>
            new() { DeviceI3D = _device, CheckI3D = check, CheckResult = result, ExecutedAt = DateTime.Now.AddMinutes(-minutesAgo) };
        var saved = await service.SaveOrUpdateMonCheckDeviceResults(new Request<List<MonCheckDeviceResultDTO>> { Ticket = ticket, Data =
            [Result(_ping, MonCheckResult.Error, 10), Result(_ping, MonCheckResult.Success, 1), Result(_drive, MonCheckResult.Warning, 5)] });
        Assert.Equal(StatusCode.Success, saved.Status);

        var dashboard = await service.GetMonitoringDeviceDashboard(new Request<MonitoringDeviceDashboardFilter> { Ticket = ticket, Data = new() });

        var row = Assert.Single(dashboard.Result);
        Assert.Equal(("srv1", "Acme"), (row.DeviceName, row.CustomerName));
        // Ping shows Success from the result 1 minute ago rather than Error from 10 minutes ago;
        // HardDrive shows its only result, Warning.
        Assert.Equal((MonCheckResult.Success, MonCheckResult.Warning), (row.Ping, row.HardDrive));
        // No HTTP check has a result, so that column stays null.
        Assert.Null(row.Http);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
