/*
 * Checks the REST service's documentation overview of HV system services on a temporary file with
 * the service table and its settings table. The test saves two services for different customers
 * through the service and attaches a setting to the first directly through a session. It then
 * reads the overview for customer 7. The constructor points the shared DAOFactory singleton at the
 * file; Dispose resets it and deletes the file.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST Hyper-V documentation overview on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class HyperVDocumentationTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"hyperv-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public HyperVDocumentationTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["AssetManagementHVSystemServices", "AssetManagementHVSystemServiceSettings"],
            typeof(DAO.Mappings.Monitoring.Nable.Asset.AssetManagementHVSystemServiceMaps), typeof(DAO.Mappings.Monitoring.Nable.Asset.AssetManagementHVSystemServiceSettingMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task Overview_GivesTheCustomersServicesWithTheirSettings()
    {
        using var service = new BradefenRestService();
        var saved = await service.SaveAssetManagementHVSystemService(new Request<AssetManagementHVSystemServiceDTO> { Data = new() { CustomerI3D = 7, DeviceName = "hv1" } });
        // A service of customer 8 that the overview for customer 7 must leave out.
        await service.SaveAssetManagementHVSystemService(new Request<AssetManagementHVSystemServiceDTO> { Data = new() { CustomerI3D = 8, DeviceName = "other" } });
        using (var session = _sessionFactory.OpenSession())
        {
            // The setting is saved through the test's own session and tied by HVSystemServiceI3D
            // to the I3D that the save returned; it is flushed before the overview reads it.
            session.Save(new AssetManagementHVSystemServiceSetting { HVSystemServiceI3D = Assert.Single(saved.Result).I3D, DefaultVirtualHardDiskPath = @"D:\vhd" });
            session.Flush();
        }

        var overview = await service.GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer(new Request<int> { Data = 7 });

        var hv = Assert.Single(overview.Result);
        Assert.Equal("hv1", hv.DeviceName);
        // The setting comes back nested in its service's DTO, not as a separate result.
        Assert.Equal(@"D:\vhd", Assert.Single(hv.AssetManagementHVSystemServiceSettingDtos).DefaultVirtualHardDiskPath);
    }

    public void Dispose()
    {
        // The singleton is reset before disposal, so no later call reaches the disposed factory.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
