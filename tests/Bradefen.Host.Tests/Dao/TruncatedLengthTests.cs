using System.Linq;
using Bradefen.DAO;
using Bradefen.DAO.TemporaryEntities;
using FluentNHibernate.Cfg.Db;

namespace Bradefen.Host.Tests.Dao;

/// <summary>
/// TruncatedLength in the mappings: a text longer than its column is stored cut to the column's length.
/// </summary>
public sealed class TruncatedLengthTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"trunc-{Guid.NewGuid():N}.db");

    [Fact]
    public async Task A_longer_code_is_stored_cut_to_the_column_length()
    {
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        using var sessionFactory = configuration.BuildSessionFactory();
        // The table as its mapping creates it (the program's configuration on SQLite, the DDL from that mapping alone).
        using (var session = sessionFactory.OpenSession())
            MappedTables.Create(session, _file, ["AufPos"], typeof(DAO.Mappings.TemporaryEntities.AufPosMaps));

        int id;
        using (var session = new DAOSession(sessionFactory))
            id = (await session.GetGenericDAO<AufPos>().SaveOrUpdate(new AufPos { AufKopfI3D = 1, Code = new string('c', 75) }, skipValidation: true)).I3D;

        using (var session = new DAOSession(sessionFactory))
            Assert.Equal(new string('c', 60), (await session.GetGenericDAO<AufPos>().GetById(id)).Code);
    }

    public void Dispose()
    {
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
