/*
 * Checks versioning of the REST documentation pages on a temporary database holding just the
 * ticket, user, rights and page tables. The constructor seeds a user with ticket "t1" and points
 * the shared DAOFactory singleton at the file. The single test saves a page, generates its second
 * version, and reads back both the current page and the kept old version. Dispose sets the
 * singleton back to null and deletes the file.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.DocuBoard.Documentation;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST documentation pages (BradefenRestService.DocuBoardDocumentation.cs) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class DocumentationPageTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"docpage-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public DocumentationPageTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // Each page, variable, column and condition table comes with its OldVersions counterpart,
        // because the test reads the replaced version back from there.
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "DocumentationPages", "DocumentationPageOldVersions",
                "DocumentationPageVariables", "DocumentationPageVariableOldVersions", "DocumentationPageVariableColumns",
                "DocumentationPageVariableColumnOldVersions", "DocumentationPageVariableConditions", "DocumentationPageVariableConditionOldVersions"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps),
            typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps), typeof(DAO.Mappings.Administration.Rights.AppGroupMaps),
            typeof(DAO.Mappings.Administration.Rights.AppRightMaps), typeof(DocumentationPageMaps), typeof(DocumentationPageOldVersionMaps),
            typeof(DocumentationPageVariableMaps), typeof(DocumentationPageVariableOldVersionMaps), typeof(DocumentationPageVariableColumnMaps),
            typeof(DocumentationPageVariableColumnOldVersionMaps), typeof(DocumentationPageVariableConditionMaps),
            typeof(DocumentationPageVariableConditionOldVersionMaps));
        // The saves go with ticket "t1", which names this user; the reads further down carry no
        // ticket.
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task ANewVersion_ReplacesThePage_AndKeepsTheOldOneWithItsVariables()
    {
        using var service = new BradefenRestService();
        // One page with one variable holding one column, so that the old version can later be
        // checked all the way down to the column.
        var saved = await service.SaveOrUpdateDocumentationPages(new Request<List<DocumentationPageDTO>> { Ticket = "t1", Data =
        [
            new() { Name = "network", ContentPlainText = "first", Variables = [new() { Name = "devices", Columns = [new() { ColumnName = "Name" }] }] },
        ] });
        var page = Assert.Single(saved.Result);
        // A first version is its own root: RootI3D equals I3D and Version is 1.
        Assert.Equal((page.I3D, 1), (page.RootI3D, page.Version));

        page.ContentPlainText = "second";
        // Dropping the variables shows that the new version does not carry over the old version's
        // variables.
        page.Variables = [];
        // The page is sent back with the same I3D and root, so it is taken as the next version of
        // this page rather than as a new page, as the single result below shows.
        await service.GenerateNewDocumentationPagesVersions(new Request<List<DocumentationPageDTO>> { Ticket = "t1", Data = [page] });

        // Filtering by root returns one page, so the replaced version is no longer among the
        // current pages.
        var current = Assert.Single((await service.GetDocumentationPages(new Request<DocumentationPageFilter> { Data = new() { RootI3Ds = [page.RootI3D] } })).Result);
        Assert.Equal(("second", 2), (current.ContentPlainText, current.Version));
        Assert.Empty(current.Variables);
        // The old version keeps its text, its number, and its variable with the column, even
        // though the current page has none.
        var old = await service.GetDocumentationPageOldVersions(new Request<DocumentationPageFilter> { Data = new() { RootI3Ds = [page.RootI3D] } });
        Assert.Equal(StatusCode.Success, old.Status);
        var oldPage = Assert.Single(old.Result);
        Assert.Equal(("first", 1), (oldPage.ContentPlainText, oldPage.Version));
        Assert.Equal("Name", Assert.Single(Assert.Single(oldPage.Variables).Columns).ColumnName);
    }

    public void Dispose()
    {
        // The singleton is reset first, so nothing reaches the factory that is disposed on the
        // next line.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
