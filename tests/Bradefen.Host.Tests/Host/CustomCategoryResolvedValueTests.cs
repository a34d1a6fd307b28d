/*
 * Checks that resolving custom category columns through a monitoring ticket returns a text
 * column's default value typed as text. The constructor builds a fresh SQLite file database from
 * every concrete mapping provider in the DAO assembly, but creates only the six listed tables. It
 * then seeds a chain from ticket to permanent login token to device, plus one column with a
 * default, and installs its session factory on the shared DAOFactory instance by reflection so the
 * service reads this database. Dispose undoes that setup in reverse order.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The custom fields a monitoring token resolves for its device (BradefenRestService.MonitoringScriptParameters.cs) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class CustomCategoryResolvedValueTests : IDisposable
{
    /// <summary>
    /// A new name per test class instance, and xUnit makes one instance per test, so each test
    /// starts on its own empty file.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"customcategoryresolved-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    private readonly int _columnI3D;

    public CustomCategoryResolvedValueTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["ConnectionTickets", "PermanentLoginToken", "AssetManagementDevices", "AssetManagementCustomCategoryColumns",
            "AssetManagementCustomCategoryData", "AssetManagementCustomCategorySettings"],
            typeof(DAOFactory).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(FluentNHibernate.IMappingProvider).IsAssignableFrom(t)).ToArray());
        var deviceGuid = Guid.NewGuid();
        session.Save(new AssetManagementDevice { CustomerI3D = 7, ShortName = "pc1", DeviceClass = "Workstation", DeviceGuid = deviceGuid });
        // The saved key of the token is what the ticket below points at, and the token carries the
        // same DeviceGuid as the device saved above.
        var tokenI3D = (int)session.Save(new PermanentLoginToken { Token = "agent", DeviceGuid = deviceGuid, CustomerI3D = 7, CreatedAt = DateTime.Now });
        session.Save(new Ticket { TicketId = "t1", MonitoringTokenI3D = tokenI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        _columnI3D = (int)session.Save(new AssetManagementCustomCategoryColumn { Name = "Location", DataKind = AssetManagementCustomCategoryFieldType.Text, DefaultValue = "Berlin" });
        // Flush writes the seeded rows before the session is disposed; without it the service,
        // which opens its own sessions, would find none of them.
        session.Flush();
        // This runs only after seeding, so the service never sees a half-filled database.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task TextColumn_IsResolvedAsText()
    {
        using var service = new BradefenRestService();

        var response = await service.ResolveCustomCategoryColumnsByMonitoringToken(new Request<List<int>> { Ticket = "t1", Data = [_columnI3D] });

        var value = Assert.Single(response.Result);
        // No AssetManagementCustomCategoryData row is seeded for the device, so the value can only
        // come from the column's DefaultValue.
        Assert.Equal("Berlin", value.Value);
        Assert.Equal(MonScriptParameterValueType.Text, value.ValueType);
    }

    public void Dispose()
    {
        // Detaching first keeps a later test in the collection from reaching a disposed factory;
        // ClearAllPools then closes pooled SQLite connections that would keep the file open and
        // stop File.Delete.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
