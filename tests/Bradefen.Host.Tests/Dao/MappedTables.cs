using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Dao;

/// <summary>
/// Creates tables in a SQLite file as the program's own mappings define them, so that tests don't carry copies of the columns;
/// names that are keywords (e.g. Limit) are quoted. Only the named tables are generated, without
/// foreign keys, so the mappings may be all of the program's and a test fills only the tables it reads.
/// </summary>
internal static class MappedTables
{
    public static void Create(ISession session, string file, string[] tables, params Type[] mappings)
    {
        var configuration = Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(file))
            .Mappings(m => { foreach (var mapping in mappings) m.FluentMappings.Add(mapping); }).BuildConfiguration();
        var dialect = new SQLiteDialectWithoutForeignKeys();
        NHibernate.Tool.hbm2ddl.SchemaMetadataUpdater.QuoteTableAndColumns(configuration, dialect);
        var mapping = configuration.BuildMapping();
        foreach (var table in configuration.ClassMappings.Select(c => c.Table).Concat(configuration.CollectionMappings.Select(c => c.CollectionTable))
                     .Where(t => t != null && tables.Contains(t.Name)).Distinct())
            session.CreateSQLQuery(table.SqlCreateString(dialect, mapping, null, null)).ExecuteUpdate();
    }

    // Foreign keys go to "alter table" statements, which are not run.
    private sealed class SQLiteDialectWithoutForeignKeys : NHibernate.Dialect.SQLiteDialect
    {
        public override bool SupportsForeignKeyConstraintInAlterTable => true;
    }
}
