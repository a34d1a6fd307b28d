using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Data.Entities.WinUpdate.Policy;
using Bradefen.Data.Entities.WinUpdate.Update;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The Windows-update collection of REST .Wu on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class WindowsUpdateCollectionTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"wucollection-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public WindowsUpdateCollectionTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "Sichmemb", "Sichtrus", "Kunden", "CustomerSites", "AssetManagementDevices",
            "WindowsUpdates", "WindowsUpdateDeviceInformation", "WindowsUpdateCategories", "WindowsUpdateCategoryToUpdates", "ApplicationSettings",
            "AssetManagmentDeviceWindowsUpdatePolicy", "AssetManagementWindowsUpdateSpecialProductSettings", "WindowsUpdateJobs", "WindowsUpdatePolicyAssignments",
            "MonConditionalAssignments", "MonConditionalAssignmentFilterGroups", "MonConditionalAssignmentFilterConditions", "WindowsUpdatePolicies"],
            typeof(DAOFactory).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(FluentNHibernate.IMappingProvider).IsAssignableFrom(t)).ToArray());
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        session.CreateSQLQuery("INSERT INTO Kunden (I3D, Name) VALUES (7, 'Acme')").ExecuteUpdate();
        var deviceI3D = (int)session.Save(new AssetManagementDevice { CustomerI3D = 7, ShortName = "pc1", DeviceClass = "Workstation" });
        foreach (var (updateId, state) in new[] { ("kb1", WindowsUpdateInstallState.NotApplicable), ("kb2", WindowsUpdateInstallState.NotInstalled) })
        {
            var updateI3D = (int)session.Save(new WindowsUpdate { Title = updateId, KBArticle = updateId, UpdateID = updateId, Languages = "de", LastDeploymentChangeTime = DateTime.Today });
            session.Save(new WindowsUpdateDeviceInformation { WinUpdateI3D = updateI3D, UpdateID = updateId, DeviceI3D = deviceI3D, InstallStatus = state });
        }
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task TheCount_KeepsAMissingUpdate_AndANotApplicableOneOfADeviceWithoutPolicyOnlyWhenThoseAreAsked()
    {
        using var service = new BradefenRestService();

        var withoutPolicy = await service.GetWindowsUpdateDeviceInformationCountByFilter(new Request<FilteredWindowsUpdateRequest> { Ticket = "t1", Data = new() { UpdatesWithoutPolicy = true } });
        var otherKinds = await service.GetWindowsUpdateDeviceInformationCountByFilter(new Request<FilteredWindowsUpdateRequest> { Ticket = "t1", Data = new() { Automatic = true, Manual = true, Ignore = true } });

        Assert.Equal(StatusCode.Success, withoutPolicy.Status);
        Assert.Equal((2, 1), (withoutPolicy.Result.Single(), otherKinds.Result.Single()));
    }

    [Fact]
    public async Task APageOfAllPolicyKinds_WithACategory_IsTakenFromTheRowsOfThatCategory()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            var categoryI3D = (int)session.Save(new WindowsUpdateCategory { Name = "Security", CategoryGUID = "c1" });
            session.Save(new WindowsUpdateCategoryToUpdate { WindowsUpdateCategoryI3D = categoryI3D, WindowsUpdateI3D = session.Query<WindowsUpdate>().Single(x => x.UpdateID == "kb2").I3D });
            session.Flush();
        }

        using var service = new BradefenRestService();
        var page = await service.GetFilteredUpdateDeviceData(new Request<FilteredWindowsUpdateRequest> { Ticket = "t1", Data = new()
            { Automatic = true, Manual = true, Ignore = true, UpdatesWithoutPolicy = true, UpdatesWithInactivePolicy = true, CategoryNames = ["Security"], Offset = 0, PageSize = 1 } });

        Assert.Equal(StatusCode.Success, page.Status);
        Assert.Equal("kb2", Assert.Single(page.Result).DeviceInformation.UpdateID);
    }

    [Fact]
    public async Task PolicyAssignmentsOfADevice_AreDeleted_OthersKept()
    {
        using (var session = _sessionFactory.OpenSession())
        {
            session.Save(new WindowsUpdatePolicyAssignment { PolicyI3D = 1, DeviceI3D = 5 });
            session.Save(new WindowsUpdatePolicyAssignment { PolicyI3D = 1, DeviceI3D = 6 });
            session.Flush();
        }

        using var service = new BradefenRestService();
        var deleted = await service.DeleteWindowsUpdatePolicyAssignmentsByFilter(new Request<WindowsUpdatePolicyFilter> { Ticket = "t1", Data = new() { DeviceI3D = 5 } });

        Assert.Equal(StatusCode.Success, deleted.Status);
        using var check = _sessionFactory.OpenSession();
        Assert.Equal(6, Assert.Single(check.Query<WindowsUpdatePolicyAssignment>().ToList()).DeviceI3D);
    }

    [Fact]
    public async Task MatchingPolicies_LeaveOutAnAssignmentWhosePolicyIsDeleted()
    {
        int deviceI3D;
        using (var session = _sessionFactory.OpenSession())
        {
            deviceI3D = session.Query<AssetManagementDevice>().Single().I3D;
            session.Save(new MonConditionalAssignment { CustomerI3D = 7, ParentObjectType = MonConditionalAssignmentParentType.WindowsUpdate, ParentObjectI3D = 99 });
            session.Flush();
        }

        using var service = new BradefenRestService();
        var policies = await service.GetAllMatchingWindowsUpdatePoliciesForDevice(new Request<int> { Ticket = "t1", Data = deviceI3D });

        Assert.Equal(StatusCode.Success, policies.Status);
        Assert.Empty(policies.Result);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
