/*
 * Runs the generic DAO against a real NHibernate session factory, built from the program's own
 * configuration on a temporary SQLite file. The constructor builds the factory and creates only
 * the AgentShortcuts table. Each test opens its own DAOSession, seeds rows through Add, and checks
 * paging, counting, deletion, null-guarded filters or transaction rollback. Dispose closes the
 * factory and clears the SQLite connection pools before deleting the file, so no pooled connection
 * still holds it open.
 */
using System.Linq;
using Bradefen.DAO;
using Bradefen.Data.Entities.ZenvirixAgent;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Dao;

/// <summary>
/// The DAO rules on a real NHibernate session; a SQLite file stands in for SQL Server here.
/// </summary>
public sealed class GenericDaoTests : IDisposable
{
    /// <summary>
    /// A new GUID per instance gives each test its own database file; xUnit builds one instance per
    /// test, so rows from one test never reach another.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"dao-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public GenericDaoTests()
    {
        // The same configuration the program builds, with only the database switched to the SQLite
        // file.
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        _sessionFactory = configuration.BuildSessionFactory();
        // Only the table of the entity under test, as its mapping creates it.
        using var session = _sessionFactory.OpenSession();
        MappedTables.Create(session, _file, ["AgentShortcuts"], typeof(DAO.Mappings.ZenvirixAgent.AgentShortcutMaps));
    }

    /// <summary>
    /// Validation is skipped so a row needs nothing but a name and a text.
    /// </summary>
    private static async Task Add(DAOSession session, params string[] names)
    {
        foreach (var name in names)
            await session.GetGenericDAO<AgentShortcut>().SaveOrUpdate(new AgentShortcut { Name = name, Text = "t" }, skipValidation: true);
    }

    [Fact]
    public async Task Page_and_count_follow_filter_sort_offset_and_size()
    {
        using var session = new DAOSession(_sessionFactory);
        await Add(session, "a", "b", "c", "d", "e", "x");
        var dao = session.GetGenericDAO<AgentShortcut>();

        // Traced against the expected result: the filter leaves a to e, sorting by Name descending
        // gives e, d, c, b, a, offset 1 skips e, and size 2 keeps d and c.
        var page = await dao.GetPageList(f => f.Name != "x", nameof(AgentShortcut.Name), true, 1, 2);

        Assert.Equal(new[] { "d", "c" }, page.Select(p => p.Name));
        // The count uses the filter alone and ignores offset and size, so all five rows other than
        // x are counted.
        Assert.Equal(5, await dao.GetCountOfRecords(f => f.Name != "x"));
    }

    [Fact]
    public async Task Delete_by_filter_removes_only_matching_rows_and_returns_their_ids()
    {
        using var session = new DAOSession(_sessionFactory);
        await Add(session, "a", "b", "c");
        var dao = session.GetGenericDAO<AgentShortcut>();
        // The id is read before the delete, because the row is gone afterwards.
        int idOfB = (await dao.GetEntity(f => f.Name == "b")).I3D;

        // This variant returns the ids of the deleted rows, while Delete below returns only how
        // many rows it removed.
        var deleted = await dao.DeleteWithI3DReturn<AgentShortcut>(f => f.Name == "b");
        int deletedCount = await dao.Delete(f => f.Name == "c");

        Assert.Equal(new[] { idOfB }, deleted);
        Assert.Equal(1, deletedCount);
        // Of the three seeded rows, only the one matched by neither delete remains.
        Assert.Equal(new[] { "a" }, (await dao.GetList()).Select(s => s.Name));
    }

    [Fact]
    public async Task A_list_criterion_guarded_by_null_applies_only_when_the_list_is_set()
    {
        using var session = new DAOSession(_sessionFactory);
        await Add(session, "a", "b", "c");
        var dao = session.GetGenericDAO<AgentShortcut>();
        // The lists are captured by the lambdas, so the DAO sees an expression that tests a
        // captured variable against null.
        List<string> unset = null, onlyB = ["b"];

        // With the list null, the left side of the or is true for every row, so all three rows
        // match and Contains never decides anything.
        Assert.Equal(3, (await dao.GetList(s => unset == null || unset.Contains(s.Name))).Count);
        Assert.Equal(new[] { "b" }, (await dao.GetList(s => onlyB == null || onlyB.Contains(s.Name))).Select(s => s.Name));
        // The same null guard in a delete removes every row, and the returned count is 3.
        Assert.Equal(3, await dao.Delete(s => unset == null || unset.Contains(s.Name)));
    }

    [Fact]
    public async Task Rollback_and_failed_transaction_drop_their_changes()
    {
        using (var session = new DAOSession(_sessionFactory))
        {
            // The transaction is begun on the underlying NHibernate session, and
            // RollbackTransaction below ends it.
            session.GetSession().BeginTransaction();
            await Add(session, "rolled back");
            // The rollback drops the row saved inside the transaction.
            await session.RollbackTransaction();
            // This save comes after the rollback, and the check in a fresh session shows that it
            // persists.
            await Add(session, "kept");

            // WithTransaction is expected to pass the exception on to the caller and to undo the
            // save made inside it.
            Assert.Throws<InvalidOperationException>(() => session.WithTransaction<int>(() =>
            {
                // The lambda is synchronous, so the async save is waited on before the throw.
                session.GetGenericDAO<AgentShortcut>().SaveOrUpdate(new AgentShortcut { Name = "failed", Text = "t" }, skipValidation: true).Wait();
                throw new InvalidOperationException();
            }));
        }

        // A new session reads from the database rather than from the first session's cache, so
        // only persisted rows are seen.
        using var check = new DAOSession(_sessionFactory);
        Assert.Equal(new[] { "kept" }, (await check.GetGenericDAO<AgentShortcut>().GetList()).Select(s => s.Name));
    }

    public void Dispose()
    {
        _sessionFactory.Dispose();
        // Pooled SQLite connections can keep the file open, so the pools are cleared before the
        // delete.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
