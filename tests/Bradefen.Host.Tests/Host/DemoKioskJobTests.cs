/*
 * Checks that creating the demo kiosk jobs yields one software kiosk job per visible package,
 * linked to that package and created by the ticket's user. The constructor seeds a user with a
 * ticket and two deployable packages, one of them with IsHidden set. It then installs the session
 * factory on the shared DAOFactory instance. The test reads the outcome both through the service's
 * job filter and directly through its own session, where it sees the assignment rows and the
 * stored creator.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;
using Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST demo kiosk jobs (partial DocuBoard.PatchManagement.DeployableJob) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class DemoKioskJobTests : IDisposable
{
    /// <summary>
    /// A new file name per test instance keeps every test on an empty database.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"kiosk-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    private readonly int _userI3D;

    public DemoKioskJobTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // Besides the job tables, TimingSettings and its mapping are created.
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "DeployablePackages", "PatchManagementDeployableJob", "PatchManagementDeployableJobAssignedPackages", "TimingSettings"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DeployablePackageMaps), typeof(PatchManagementDeployableJobMaps), typeof(PatchManagementDeployableJobAssignedPackagesMaps), typeof(DAO.Mappings.Time.TimingSettingMaps));
        _userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = _userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        // CreatedAt and ChangedAt are set on both packages when they are seeded.
        session.Save(new DeployablePackage { PackageName = "7-Zip", CreatedAt = DateTime.Now, ChangedAt = DateTime.Now });
        // This is the package the test expects to be skipped; the single job asserted below shows
        // it got none.
        session.Save(new DeployablePackage { PackageName = "hidden", IsHidden = true, CreatedAt = DateTime.Now, ChangedAt = DateTime.Now });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task DemoJobs_AreKioskJobsOfTheVisiblePackages()
    {
        using var service = new BradefenRestService();
        // The demo call takes only a ticket, and its success is checked before anything is read
        // back.
        Assert.Equal(StatusCode.Success, (await service.PatchManagementCreateDemoKioskDeployableJobs(new Request { Ticket = "t1" })).Status);

        // The filter on AvailableThroughSoftwareKiosk returns kiosk jobs only, so the single
        // result has to be the job made for the visible package.
        var jobs = await service.PatchManagementGetDeployableJobsByFilter(new Request<PatchManagementDeployableJobFilter> { Ticket = "t1", Data = new() { AvailableThroughSoftwareKiosk = true } });
        var job = Assert.Single(jobs.Result);
        Assert.Equal("7-Zip", job.Name);
        // A fresh session reads the rows the service wrote, bypassing the service's mapping to
        // DTOs.
        using var session = _sessionFactory.OpenSession();
        // Exactly one assignment row exists and it points at the job, so only one package was
        // linked and the hidden one has no job.
        Assert.Equal(job.I3D, Assert.Single(session.Query<PatchManagementDeployableJobAssignedPackages>().ToList()).JobI3D);
        // The creator is read from the stored job row and must be the user behind ticket "t1".
        Assert.Equal(_userI3D, session.Get<PatchManagementDeployableJob>(job.I3D).CreatedBy);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
