using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Dao;

/// <summary>
/// Creates tables in a SQLite file as the program's own mappings define them, so that tests don't carry copies of the columns;
/// names that are keywords (e.g. Limit) are quoted.
/// </summary>
internal static class MappedTables
{
    public static void Create(ISession session, string file, string[] tables, params Type[] mappings)
    {
        var configuration = Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(file))
            .Mappings(m => { foreach (var mapping in mappings) m.FluentMappings.Add(mapping); }).BuildConfiguration();
        var dialect = new NHibernate.Dialect.SQLiteDialect();
        NHibernate.Tool.hbm2ddl.SchemaMetadataUpdater.QuoteTableAndColumns(configuration, dialect);
        foreach (var create in configuration.GenerateSchemaCreationScript(dialect)
                     .Where(s => tables.Any(t => s.StartsWith("create table " + t + " "))))
            session.CreateSQLQuery(create).ExecuteUpdate();
    }
}
