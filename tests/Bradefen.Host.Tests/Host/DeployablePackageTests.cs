/*
 * Checks that a deployable package saved with one version through a ticket is found again by part
 * of its name. The result must list the ticket's user as creator and include its version list. The
 * constructor creates the package and version tables beside the user and ticket tables and seeds a
 * user with a ticket. It installs the session factory on the shared DAOFactory instance, and
 * Dispose detaches and removes it again.
 */
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST deployable packages (partial Deployments) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class DeployablePackageTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"packages-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    private readonly int _userI3D;

    public DeployablePackageTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "DeployablePackages", "DeployablePackageVersions"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DeployablePackageMaps), typeof(DeployablePackageVersionMaps));
        // The user's key is kept so the creator of the saved package can be compared with it.
        _userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = _userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedPackage_IsReadWithItsVersionByName()
    {
        using var service = new BradefenRestService();
        // Tags is an empty list rather than left unset, and the single version carries only a
        // version string and a PortalI3D.
        var package = new DeployablePackageDTO { PackageName = "7-Zip", Vendor = "Igor", Tags = [], Versions = [new() { Version = "24.08", PortalI3D = 5 }] };
        // No creator is set on the DTO, so any creator read back must come from the ticket.
        Assert.Equal(StatusCode.Success, (await service.SaveOrUpdateDeployablePackage(new Request<DeployablePackageDTO> { Ticket = "t1", Data = package })).Status);

        // SearchText holds only part of the package name, so a hit shows the search is not an
        // exact match; LoadVersionList asks for the versions to come with the package.
        var found = await service.GetDeployablePackages(new Request<DeployablePackageFilter> { Ticket = "t1", Data = new() { SearchText = "Zip", LoadVersionList = true } });
        // Result is nested: Single takes its only element, and Assert.Single then requires exactly
        // one package inside it.
        var saved = Assert.Single(found.Result.Single());
        Assert.Equal(_userI3D, saved.CreatedByI3D);
        // The version string read back matches the one saved, showing the version was stored with
        // the package and loaded through the filter.
        Assert.Equal("24.08", Assert.Single(saved.Versions).Version);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
