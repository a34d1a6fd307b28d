/*
 * Runs the REST save of network devices and their filtered read against a temporary SQLite file.
 * The constructor builds a session factory on a fresh file and creates the three device tables. It
 * then sets that factory into DAOFactory.Instance by reflection, so the service's own data access
 * reaches the file, and Dispose reverses these steps. Because of that shared singleton, the class
 * sits in the DAOFactory collection, whose classes xUnit does not run in parallel with one
 * another.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST network devices (monitoring mappings, group 1) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class NetworkDeviceTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own database file and sees
    /// no other test's rows.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"netdevice-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public NetworkDeviceTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file,
            ["AssetManagementNetworkDevices", "AssetManagementNetworkDeviceIps", "AssetManagementNetworkDeviceToVLanAssignments"],
            typeof(AssetManagementNetworkDeviceMaps), typeof(AssetManagementNetworkDeviceIpMaps), typeof(AssetManagementNetworkDeviceToVLanAssignmentMaps));
        // The property is set by reflection, which reaches its setter whatever the setter's
        // accessibility. This step comes after the tables are created.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedDevice_IsReadBackByCustomerWithItsAddresses()
    {
        using var service = new BradefenRestService();
        var saved = await service.SaveOrUpdateNetworkDevices(new Request<List<AssetManagementNetworkDeviceDTO>> { Data =
        [
            new() { CustomerI3D = 7, Name = "core switch", IPAddresses = ["10.0.0.2", "10.0.0.1"] },
            new() { CustomerI3D = 8, Name = "other", IPAddresses = ["10.0.1.1"] },
        ] });
        Assert.Equal(StatusCode.Success, saved.Status);

        // Filtering on customer 7 must leave out the customer 8 device saved in the same call,
        // which is what Assert.Single checks.
        var read = await service.GetNetworkDevicesByFilter(new Request<AssetManagementNetworkDeviceFilter> { Data = new() { CustomerI3Ds = [7], LoadAllInformation = true } });

        var device = Assert.Single(read.Result);
        Assert.Equal("core switch", device.Name);
        Assert.Equal(["10.0.0.1", "10.0.0.2"], device.IPAddresses.Order());
        // No VLan assignments were saved, so with LoadAllInformation the list must exist and be
        // empty, because Assert.Empty fails on null.
        Assert.Empty(device.VLans);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        // Pooled connections can keep the file open. Clearing the pools after the factory is
        // disposed lets File.Delete remove the file.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
