/*
 * Checks that deleting devices by key removes the chosen device together with the rows tied to it
 * in other tables, while another device keeps its rows. The constructor builds every concrete
 * mapping provider from the DAO assembly but creates only the listed tables. It seeds a user
 * linked to an employee, a group membership, a group right and a ticket. It also seeds devices 5
 * and 6, each with a dependency, a connector log and a logical drive history. Each test deletes
 * one device through the service and then checks the remaining rows through a fresh session.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Data.Entities.WinUpdate.Update;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The device delete (AssetManagementDeleteDevicesByI3Ds) and its cascade over the device's tables, on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class DeviceDeleteTests : IDisposable
{
    /// <summary>
    /// A new file name per test instance, so the extra rows one test seeds never reach another.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"devdel-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public DeviceDeleteTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "Sichmemb", "Sichtrus", "Personal", "AssetManagementDevices",
            "AssetManagementDeviceDependencies", "AssetManagementServiceConnectorLogs", "AssetManagementLogicalDeviceHistory",
            "AssetManagementApplication", "AssetManagementComputerSystem", "AssetManagementFolderForShare", "AssetManagementLogicalDevice",
            "AssetManagementMappedDrive", "AssetManagementMediaAccessDevice", "AssetManagementMemory", "AssetManagementMotherboard",
            "AssetManagementNetworkAdapter", "AssetManagementOS", "AssetManagementOSFeatures", "AssetManagementPatch", "AssetManagementPhysicalDrive",
            "AssetManagementPort", "AssetManagementPrinter", "AssetManagementProcessor", "AssetManagementRAIDController", "AssetManagementService",
            "AssetManagementSocustomer", "AssetManagementUSBDevice", "AssetManagementVideoController", "AssetManagementDrivers",
            "AssetManagementVendorWarrantyChecks", "AssetManagementMonitors", "PatchManagementDeployableJobInstallationHistory",
            "AssetManagementDalrotiaDeviceInformation", "AssetManagementAntivirusProducts", "AssetManagementBatteryInfos", "AssetManagementFirewallStatus",
            "AssetManagementDeviceEventLogTypes", "AssetManagementEventlog", "WindowsUpdateDeviceInformation", "WindowsUpdates", "WindowsUpdateCategories", "WindowsUpdateCategoryToUpdates",
            "WindowsUpdateHistories", "AntivirusDeviceInformation", "AssetManagementLocalGroup", "WoasiSettings", "MonActivityFeeds"],
            typeof(DAOFactory).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(FluentNHibernate.IMappingProvider).IsAssignableFrom(t)).ToArray());
        // The employee row is inserted with plain SQL under the fixed key 1, so session.Load on
        // the next line can reference it by that key without a query.
        session.CreateSQLQuery("INSERT INTO Personal (I3D, Name) VALUES (1, 'anna')").ExecuteUpdate();
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret", Employee = session.Load<EmployeeCompact>(1) });
        // User and right are joined only through group 3, which the membership and the right
        // assignment both name; the ticket itself carries only the user.
        session.Save(new AppUserMember { AppUserI3D = userI3D, GroupI3D = 3 });
        session.Save(new AppGroupRightAssignment { GroupI3D = 3, RightI3D = 20800081 });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        // Devices 5 and 6 get the same related rows, so after device 5 is deleted each related
        // table should hold only the row of device 6.
        foreach (var i3D in new[] { 5, 6 })
        {
            // Plain SQL fixes the device keys at 5 and 6 so the request can name them; the Deleted
            // column starts at 0.
            session.CreateSQLQuery($"INSERT INTO AssetManagementDevices (I3D, KundenI3D, ShortName, Deleted) VALUES ({i3D}, 7, 'pc{i3D}', 0)").ExecuteUpdate();
            session.Save(new AssetManagementDeviceDependency { DeviceI3D = i3D, WindowsServicesI3D = 1 });
            session.Save(new AssetManagementServiceConnectorLog { DeviceI3D = i3D, CustomerI3D = 7, LogMessage = "started", LogDate = DateTime.Now });
            session.Save(new AssetManagementLogicalDeviceHistory { DeviceI3D = i3D, Name = "C:", HistoryDate = DateTime.Now });
        }
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task DeletedDevice_GoesWithItsDependenciesLogsAndDriveHistory_OtherDevicesKeepTheirs()
    {
        using var service = new BradefenRestService();
        // Only device 5 is named, so device 6 is the control that has to come through untouched.
        var deleted = await service.AssetManagementDeleteDevicesByI3Ds(new Request<List<int>> { Ticket = "t1", Data = [5] });

        Assert.Equal(StatusCode.Success, deleted.Status);
        using var session = _sessionFactory.OpenSession();
        // Each Assert.Single requires exactly one row left, and its key shows it belongs to device
        // 6, so the delete took neither too little nor too much.
        Assert.Equal(6, Assert.Single(session.Query<AssetManagementDevice>().ToList()).I3D);
        Assert.Equal(6, Assert.Single(session.Query<AssetManagementDeviceDependency>().ToList()).DeviceI3D);
        Assert.Equal(6, Assert.Single(session.Query<AssetManagementServiceConnectorLog>().ToList()).DeviceI3D);
        Assert.Equal(6, Assert.Single(session.Query<AssetManagementLogicalDeviceHistory>().ToList()).DeviceI3D);
    }

    [Fact]
    public async Task DeviceWithAGuidButNoCustomer_IsDeleted()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            // This insert leaves out the customer column that the constructor's devices set, which
            // is the case under test.
            session.CreateSQLQuery("INSERT INTO AssetManagementDevices (I3D, ShortName, Deleted) VALUES (8, 'pc8', 0)").ExecuteUpdate();
            // Changing the loaded entity and flushing issues an update, so the guid is written
            // through the mapping rather than as SQL text.
            session.Get<AssetManagementDevice>(8).DeviceGuid = Guid.NewGuid();
            session.Flush();
        }

        using var service = new BradefenRestService();
        var deleted = await service.AssetManagementDeleteDevicesByI3Ds(new Request<List<int>> { Ticket = "t1", Data = [8] });

        Assert.Equal(StatusCode.Success, deleted.Status);
        using var check = _sessionFactory.OpenSession();
        // Only the absence of key 8 is checked, because devices 5 and 6 from the constructor are
        // still present.
        Assert.DoesNotContain(8, check.Query<AssetManagementDevice>().Select(d => d.I3D).ToList());
    }

    [Fact]
    public async Task UpdateOfTheDeletedDevice_GoesWithItsLinkToACategoryThatAnotherDevicesUpdateKeeps()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            // One category is shared by the updates of both devices, and the test expects only
            // device 5's link to it to go.
            var categoryI3D = (int)session.Save(new WindowsUpdateCategory { Name = "Security", CategoryGUID = "c1" });
            foreach (var (deviceI3D, updateId) in new[] { (5, "kb1"), (6, "kb2") })
            {
                // Each device gets its own update, a device information row tying the update to
                // it, and a link from the shared category to that update.
                var updateI3D = (int)session.Save(new WindowsUpdate { Title = updateId, KBArticle = updateId, UpdateID = updateId, Languages = "de", LastDeploymentChangeTime = DateTime.Today });
                session.Save(new WindowsUpdateDeviceInformation { WinUpdateI3D = updateI3D, UpdateID = updateId, DeviceI3D = deviceI3D });
                session.Save(new WindowsUpdateCategoryToUpdate { WindowsUpdateCategoryI3D = categoryI3D, WindowsUpdateI3D = updateI3D });
            }
            session.Flush();
        }

        using var service = new BradefenRestService();
        // The status is not checked here; the delete is judged only by the rows that remain.
        await service.AssetManagementDeleteDevicesByI3Ds(new Request<List<int>> { Ticket = "t1", Data = [5] });

        using var check = _sessionFactory.OpenSession();
        // Only update kb2 of device 6 is left, so the update that belonged only to device 5 was
        // removed with it.
        var kept = Assert.Single(check.Query<WindowsUpdate>().ToList());
        Assert.Equal("kb2", kept.UpdateID);
        // The single remaining category link points at the kept update, so device 6's link
        // survives while device 5's is gone.
        Assert.Equal(kept.I3D, Assert.Single(check.Query<WindowsUpdateCategoryToUpdate>().ToList()).WindowsUpdateI3D);
    }

    public void Dispose()
    {
        // Same teardown as the other classes: detach the shared factory, dispose it, release
        // pooled SQLite connections, then delete the file.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
