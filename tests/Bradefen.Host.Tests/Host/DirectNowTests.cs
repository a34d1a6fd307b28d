/*
 * Runs the REST service's asset search against a temporary database file mapped with every mapping
 * type in the data-access assembly. The constructor creates the tables and seeds a ticketed user,
 * one customer with a site, and three assets. It then points the shared DAOFactory singleton at
 * this file so the service under test reads it, and Dispose undoes that and removes the file. The
 * Collection attribute keeps the classes in this collection, each of which swaps the singleton,
 * from running at the same time.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.DirectNow;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST DirectNow search on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class DirectNowTests : IDisposable
{
    /// <summary>
    /// Each instance gets a fresh file, and xUnit builds a new instance for each test, so no test
    /// sees another test's rows.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"directnow-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public DirectNowTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // The type filter passes every concrete, non-generic mapping provider in the data-access
        // assembly, so any entity the search touches has its mapping.
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "Sichmemb", "Sichtrus", "Kunden", "CustomerSites", "AssetManagementDevices",
            "AssetManagementExServers", "AssetManagementSNMPDetails", "AssetManagementSQLServers", "AssetManagementIISServers", "AssetManagementDHCPServerConfigurations",
            "AssetManagementDNSServers", "AssetManagementVMHosts", "AssetManagementHVSystemServices", "ServerRacks"],
            typeof(DAOFactory).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(FluentNHibernate.IMappingProvider).IsAssignableFrom(t)).ToArray());
        // The user, its membership in group 3, the right on that group and a ticket valid for an
        // hour make up the caller that requests with ticket "t1" stand for.
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new AppUserMember { AppUserI3D = userI3D, GroupI3D = 3 });
        session.Save(new AppGroupRightAssignment { GroupI3D = 3, RightI3D = Bradefen.BusinessLogic.Administration.Rights.UserRightsConst.DirectNow.ALLOW_DIRECTNOW_REALTIME_CONNECTION });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        const int customerI3D = 7;
        // A plain insert sets I3D 7 directly, the key that the site and the assets below point to.
        session.CreateSQLQuery("INSERT INTO Kunden (I3D, Name) VALUES (7, 'Acme')").ExecuteUpdate();
        var siteI3D = (int)session.Save(new CustomerSite { CustomerI3D = customerI3D, Name = "HQ" });
        session.Save(new AssetManagementSQLServer { CustomerI3D = customerI3D, CustomerSiteI3D = siteI3D, DeviceName = "db1" });
        // The search term "db" matches "db1" and "pc-db" but not "pc-mail", so two of the three
        // assets are expected.
        session.Save(new AssetManagementDevice { CustomerI3D = customerI3D, ShortName = "pc-db", DeviceClass = "Workstation" });
        session.Save(new AssetManagementDevice { CustomerI3D = customerI3D, ShortName = "pc-mail", DeviceClass = "Workstation" });
        session.Flush();
        // This runs only after seeding; from here on the service's sessions open on this file's
        // factory.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task Search_FindsTheAssetsOfEachKindByName_WithCustomerAndSite()
    {
        using var service = new BradefenRestService();
        var found = await service.DirectNowSearchAllAssets(new Request<string> { Ticket = "t1", Data = "db" });

        Assert.Equal(StatusCode.Success, found.Status);
        // The sequence is compared in order, so the workstation must come before the SQL server.
        // The device has no site, hence its null site name, while the SQL server carries its
        // site's name.
        Assert.Equal([(DirectNowIdentifier.WindowsDevice, "pc-db", (string?)null), (DirectNowIdentifier.SqlServer, "db1", "HQ")],
            found.Result.Select(r => (r.Type, r.Name, r.CustomerSiteName)));
        // Both hits take their customer name from the one customer row, I3D 7.
        Assert.All(found.Result, r => Assert.Equal("Acme", r.CustomerName));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        // Pooled connections can keep the file open, which would make the delete below fail.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
