/*
 * Saves WinGet packages and versions into a per-test SQLite file through WinGetPackageBL and
 * WinGetPackageVersionBL and queries them back with filters. One test covers name terms combined
 * with the Available flag, and paging ordered by name. The other covers a version filter whose
 * package ID list holds more than 2000 entries.
 */
using Bradefen.BusinessLogic.WinGet;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinGet;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.WinGet;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The WinGet package catalogue on a real NHibernate session; a SQLite file stands in for SQL Server.
/// </summary>
public sealed class WinGetPackageTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"winget-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public WinGetPackageTests()
    {
        _sessionFactory = FluentNHibernate.Cfg.Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(_file))
            .Mappings(m => m.FluentMappings.Add<DAO.Mappings.WinGet.WinGetPackageMaps>().Add<DAO.Mappings.WinGet.WinGetPackageVersionMaps>()).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["WinGetPackages", "WinGetPackageVersions"], typeof(DAO.Mappings.WinGet.WinGetPackageMaps), typeof(DAO.Mappings.WinGet.WinGetPackageVersionMaps));
    }

    private static WinGetPackage Package(string id, string name, bool available) => new() { PackageID = id, PackageName = name, Available = available };

    [Fact]
    public async Task Packages_match_any_name_term_and_the_available_flag_and_are_paged_by_name()
    {
        using var session = new DAOSession(_sessionFactory);
        var bl = new WinGetPackageBL(session);
        await bl.SaveOrUpdateWinGetPackages([Package("Git.Git", "Git", true), Package("GitHub.cli", "GitHub CLI", true),
            Package("Mozilla.Firefox", "Firefox", true), Package("Old.Git", "Old Git", false), Package("Vim.Vim", "Vim", true)]);

        // "Git" matches Git and GitHub CLI and "Fire" matches Firefox; Old Git also contains a
        // term but is not available, and Vim matches neither.
        var found = await bl.GetWinGetPackages(new WinGetPackageFilter { PackageName = ["Git", "Fire"], Available = true });
        // The available packages sorted by name are Firefox, Git, GitHub CLI and Vim; an offset of
        // 1 skips Firefox, and a page size of 2 stops after GitHub CLI.
        var page = await bl.GetWinGetPackages(new WinGetPackageFilter { Available = true, Offset = 1, PageSize = 2 });

        // The sort makes the check independent of the order the search returns.
        Assert.Equal(["Firefox", "Git", "GitHub CLI"], found.Select(p => p.PackageName).OrderBy(n => n));
        Assert.Equal(["Git", "GitHub CLI"], page.Select(p => p.PackageName));
    }

    [Fact]
    public async Task Versions_OfMoreThan2000Packages_KeepTheVersionIdCriteria()
    {
        using var session = new DAOSession(_sessionFactory);
        var bl = new WinGetPackageVersionBL(session);
        var saved = await bl.SaveOrUpdateWinGetPackageVersions([new() { PackageI3D = 1, Version = "1.0" }, new() { PackageI3D = 1, Version = "2.0" }]);

        // The 2001 package IDs, one of them the saved package 1, go in alongside the ID of the
        // second version, and only that version may come back.
        var found = await bl.GetWinGetPackageVersions(new WinGetPackageVersionFilter { I3Ds = [saved[1].I3D], PackageI3Ds = [.. Enumerable.Range(1, 2001)] });

        Assert.Equal("2.0", Assert.Single(found).Version);
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        File.Delete(_file);
    }
}
