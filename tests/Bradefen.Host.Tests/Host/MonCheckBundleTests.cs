/*
 * Exercises saving, reading and deleting monitoring check bundles on a SQLite file that holds the
 * bundle table and its two assignment tables. The test saves a bundle with one check and two
 * device assignments, then saves it again with a changed device list. It reads both assignment
 * kinds back and finally deletes device assignments by filter, checking the returned counts.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.RMMMonitoring.Bundle;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The check bundles of BradefenRestService.MonitoringBundlesPlugins.cs on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MonCheckBundleTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"checkbundle-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public MonCheckBundleTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["MonCheckBundles", "MonCheckBundleToCheckAssignments", "MonCheckBundleToDeviceAssignments"],
            typeof(MonCheckBundleMaps), typeof(MonCheckBundleToCheckAssignmentMaps), typeof(MonCheckBundleToDeviceAssignmentMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedBundle_ReplacesItsDevices_AndAnEmptyDeleteFilterDeletesNothing()
    {
        using var service = new BradefenRestService();
        var saved = await service.SaveOrUpdateMonCheckBundles(new Request<List<SaveMonCheckBundleRequest>> { Data =
        [
            new() { CheckBundle = new() { Name = "servers" }, CheckAssignments = [new() { CheckI3D = 5 }], DeviceAssignments = [new() { DeviceI3D = 1 }, new() { DeviceI3D = 2 }] },
        ] });
        var bundle = Assert.Single(saved.Result);
        // Resends the saved bundle, I3D included, with only device 2 and no check assignments; the
        // reads below expect the device list to be replaced and the check assignment to be kept.
        await service.SaveOrUpdateMonCheckBundles(new Request<List<SaveMonCheckBundleRequest>> { Data = [new() { CheckBundle = bundle, DeviceAssignments = [new() { DeviceI3D = 2 }] }] });

        var devices = await service.GetMonCheckBundleToDeviceAssignments(new Request<MonCheckBundleToDeviceAssignmentFilter> { Data = new() { BundleI3Ds = [bundle.I3D] } });
        Assert.Equal(2, Assert.Single(devices.Result).DeviceI3D);
        var checks = await service.GetMonCheckBundleToCheckAssignments(new Request<MonCheckBundleToCheckAssignmentFilter> { Data = new() });
        // The check assignment is expected to carry the bundle's generated I3D.
        Assert.Equal((5, bundle.I3D), (Assert.Single(checks.Result).CheckI3D, checks.Result[0].BundleI3D));

        // Delete returns the number of rows removed: an empty filter removes 0, and filtering by
        // the bundle removes its one remaining device assignment.
        Assert.Equal(0, Assert.Single((await service.DeleteMonCheckBundleToDeviceAssignments(new Request<MonCheckBundleToDeviceAssignmentFilter> { Data = new() })).Result));
        Assert.Equal(1, Assert.Single((await service.DeleteMonCheckBundleToDeviceAssignments(new Request<MonCheckBundleToDeviceAssignmentFilter> { Data = new() { BundleI3Ds = [bundle.I3D] } })).Result));
    }

    public void Dispose()
    {
        // Clears the installed factory, disposes it and drops pooled connections before the file
        // is deleted.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
