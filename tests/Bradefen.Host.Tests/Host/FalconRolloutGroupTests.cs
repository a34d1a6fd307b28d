/*
 * Saves a rollout group with one conditional assignment through the REST service, lists it, and
 * deletes it, on a temporary file with the group table and the three conditional-assignment
 * tables. The assignments are checked through a session of the test's own, straight on the table,
 * because the listing returns only the groups. The constructor points the shared DAOFactory
 * singleton at the file; Dispose resets it and deletes the file.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Falcon;
using Bradefen.DAO.Mappings.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST Falcon rollout groups (partial FentaLio) on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class FalconRolloutGroupTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"falcon-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public FalconRolloutGroupTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["FalconAgentRolloutGroups", "MonConditionalAssignments", "MonConditionalAssignmentFilterGroups", "MonConditionalAssignmentFilterConditions"],
            typeof(FalconRolloutGroupMaps), typeof(MonConditionalAssignmentMaps), typeof(MonConditionalAssignmentFilterGroupMaps), typeof(MonConditionalAssignmentFilterConditionMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SavedGroup_IsListed_AndItsDeleteTakesItsAssignments()
    {
        using var service = new BradefenRestService();
        // The group and its assignments travel in one request item; the save ties the assignment
        // to the group's new I3D, as the check below shows.
        var saved = await service.SaveOrUpdateFalconRolloutGroups(new Request<List<SaveFalconRolloutGroupRequest>> { Data =
        [
            new() { FalconRolloutGroup = new() { Name = "pilot" }, ConditionalAssignments = [new() { Name = "customer 7", CustomerI3D = 7 }] },
        ] });
        Assert.Equal(StatusCode.Success, saved.Status);

        var group = Assert.Single((await service.GetFalconRolloutGroups(new Request())).Result);
        Assert.Equal("pilot", group.Name);
        using (var session = _sessionFactory.OpenSession())
            Assert.Equal(group.I3D, Assert.Single(session.Query<MonConditionalAssignment>().ToList()).ParentObjectI3D);

        // Deleting the group must also remove the assignment that belongs to it, which the second
        // table check confirms.
        await service.DeleteFalconRolloutGroup(new Request<int> { Data = group.I3D });
        Assert.Empty((await service.GetFalconRolloutGroups(new Request())).Result);
        using (var session = _sessionFactory.OpenSession())
            Assert.Empty(session.Query<MonConditionalAssignment>().ToList());
    }

    public void Dispose()
    {
        // The singleton is reset before disposal, so no later call reaches a disposed factory.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
