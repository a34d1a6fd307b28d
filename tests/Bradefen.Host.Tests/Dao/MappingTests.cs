/*
 * Builds the program's full NHibernate configuration with the MsSql2012 dialect and checks that
 * every class mapping has a mapped class and gets class metadata in the session factory.
 */
using Bradefen.DAO;
using FluentNHibernate.Cfg.Db;

namespace Bradefen.Host.Tests.Dao;

public class MappingTests
{
    [Fact]
    public void Every_mapping_builds_into_a_session_factory()
    {
        // MS SQL Server as the program uses it; no database is reached (no keyword lookup).
        var configuration = DAOFactory.BuildConfiguration(MsSqlConfiguration.MsSql2012.ConnectionString("Server=127.0.0.1;Database=none"));
        configuration.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "none");

        Assert.NotEmpty(configuration.ClassMappings);
        Assert.All(configuration.ClassMappings, mapping => Assert.NotNull(mapping.MappedClass));
        using var sessionFactory = configuration.BuildSessionFactory();
        // GetClassMetadata gives null for an entity name the factory did not register, so the
        // check fails for any mapping that was lost while the factory was built.
        Assert.All(configuration.ClassMappings, mapping => Assert.NotNull(sessionFactory.GetClassMetadata(mapping.EntityName)));
    }
}
