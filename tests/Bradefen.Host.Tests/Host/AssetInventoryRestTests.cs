/*
 * Saves the HV, IIS, SNMP, SQL and computer-system inventory entities and reads them back through
 * BradefenRestService by their parent keys, against a temporary SQLite file. Rows are written
 * either through a service save method or, where a test uses none, through the local Save helper
 * in its own session. The constructor and Dispose swap the shared DAOFactory instance's session
 * factory in and out by reflection.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Monitoring.Nable.Asset;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST Hyper-V, IIS, SNMP, SQL and computer-system inventory on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class AssetInventoryRestTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets a fresh file with empty tables.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"inventory-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public AssetInventoryRestTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["AssetManagementHVComputerSystems", "AssetManagementHVVirtualSystemSettings", "AssetManagementIISMimeMapSettings",
            "AssetManagementIISWebsiteServerBindings", "AssetManagementSNMPOidClasses", "AssetManagementSQLInformations", "AssetManagementComputerSystem"],
            typeof(AssetManagementHVComputerSystemMaps), typeof(AssetManagementHVVirtualSystemSettingMaps), typeof(AssetManagementIISMimeMapSettingMaps),
            typeof(AssetManagementIISWebsiteServerBindingMaps), typeof(AssetManagementSNMPOidClassMaps), typeof(AssetManagementSQLInformationMaps),
            typeof(AssetManagementComputerSystemMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task HyperVMachine_IsSaved_AndReadWithItsSettings()
    {
        using var service = new BradefenRestService();
        // The saved machine comes back with its I3D, which the setting below uses as
        // HVComputerSystemI3D.
        var vm = (await service.SaveAssetManagementHVComputerSystem(new Request<AssetManagementHVComputerSystemDTO> { Data = new() { HVSystemServiceSettingI3D = 4, ElementName = "vm1" } })).Result.Single();
        await service.SaveAssetManagementHVVirtualSystemSetting(new Request<AssetManagementHVVirtualSystemSettingDTO> { Data = new() { HVComputerSystemI3D = vm.I3D, SnapshotName = "s1" } });

        // Machines are read by HVSystemServiceSettingI3D 4 and settings by the machine's I3D, and
        // each read finds the one row saved under that key.
        Assert.Equal("vm1", Assert.Single((await service.GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting(new Request<int> { Data = 4 })).Result).ElementName);
        Assert.Equal("s1", Assert.Single((await service.GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem(new Request<int> { Data = vm.I3D })).Result).SnapshotName);
    }

    [Fact]
    public async Task IISServersMimeMap_IsSaved_AndAWebsitesBindingIsRead()
    {
        using var service = new BradefenRestService();
        await service.SaveAssetManagementIISMimeMapSetting(new Request<AssetManagementIISMimeMapSettingDTO> { Data = new() { IISServerI3D = 3, Extension = ".json", MimeType = "application/json" } });
        // The binding is stored directly with the Save helper; only its read goes through the
        // service.
        Save(new AssetManagementIISWebsiteServerBinding { IISWebsiteI3D = 5, Port = "443", IsSecureServer = true });

        Assert.Equal(".json", Assert.Single((await service.GetAllAssetManagementIISMimeMapSettingByIISServer(new Request<int> { Data = 3 })).Result).Extension);
        Assert.True(Assert.Single((await service.GetAllAssetManagementIISWebsiteServerBindingByIISWebsite(new Request<int> { Data = 5 })).Result).IsSecureServer);
    }

    [Fact]
    public async Task SNMPOidClasses_OfADetailAreDeleted_OthersKept()
    {
        using var service = new BradefenRestService();
        // Two OID classes are saved under details 6 and 7; only the one under 7 has a Value, which
        // tells the survivor apart.
        await service.SaveAssetManagementSNMPOidClass(new Request<AssetManagementSNMPOidClassDTO> { Data = new() { SNMPDetailI3D = 6, OID = "1.3.6.1.2.1.1.5.0" } });
        await service.SaveAssetManagementSNMPOidClass(new Request<AssetManagementSNMPOidClassDTO> { Data = new() { SNMPDetailI3D = 7, OID = "1.3.6.1.2.1.1.1.0", Value = "switch" } });

        // Deleting by detail 6 must leave detail 7's row, so reading all of them returns just the
        // one with Value switch.
        await service.DeleteAssetManagementSNMPOidClassFromSNMPDetailId(new Request<int> { Data = 6 });

        Assert.Equal("switch", Assert.Single((await service.GetAllAssetManagementSNMPOidClasses(new Request())).Result).Value);
    }

    [Fact]
    public async Task SQLInformation_IsReadByCustomer_AndComputerSystemByDevice()
    {
        // Both rows are written directly; the service then reads them by CustomerI3D 7 and
        // DeviceI3D 8.
        Save(new AssetManagementSQLInformation { CustomerI3D = 7, InstanceName = "SQLEXPRESS" });
        Save(new AssetManagementComputerSystem { DeviceI3D = 8, Model = "X1", TotalMemory_Slots = 4 });
        using var service = new BradefenRestService();

        Assert.Equal("SQLEXPRESS", Assert.Single((await service.GetAllAssetManagementSQLInformationByCustomer(new Request<int> { Data = 7 })).Result).InstanceName);
        Assert.Equal(4, Assert.Single((await service.GetAllAssetManagementComputerSystem(new Request<int> { Data = 8 })).Result).TotalMemory_Slots);
    }

    /// <summary>
    /// Uses its own short session; Flush writes the insert before the session closes, so the
    /// service's separate sessions can read it.
    /// </summary>
    private void Save(object entity)
    {
        using var session = _sessionFactory.OpenSession();
        session.Save(entity);
        session.Flush();
    }

    public void Dispose()
    {
        // Clearing the shared factory first keeps later tests from reaching a disposed one;
        // ClearAllPools lets the SQLite file be deleted.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
