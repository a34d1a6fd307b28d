// Stand-in tool (README, "Stand-ins"): makes a PostgreSQL database that the server starts on in place of SQL Server.
// The schema comes from the program's own mappings; the T-SQL update scripts are recorded as done, not run.
using Bradefen.BusinessLogic.Administration.Environments;
using Bradefen.BusinessLogic.Administration.Scripts;
using Bradefen.DAO;
using Bradefen.DAO.PostgreSQL;
using Bradefen.Data.Entities.Administration;
using NHibernate.Tool.hbm2ddl;
using Npgsql;

if (args.Length != 6)
{
    Console.Error.WriteLine("usage: Bradefen.PostgreSQL.CreateDatabase <host> <database> <role> <password> <login user> <login password>");
    return 2;
}
string connectionString = new NpgsqlConnectionStringBuilder { Host = args[0], Database = args[1], Username = args[2], Password = args[3] }.ConnectionString;

var configuration = DAOFactory.BuildConfiguration(PostgreSQLDatabase.Configurer(connectionString));
// The mappings give boolean columns SQL Server's defaults 0 and 1.
foreach (var column in configuration.ClassMappings.SelectMany(c => c.PropertyClosureIterator)
             .Where(p => p.Type is NHibernate.Type.BooleanType).SelectMany(p => p.ColumnIterator).OfType<NHibernate.Mapping.Column>())
{
    column.DefaultValue = column.DefaultValue switch { "0" => "false", "1" => "true", var value => value };
}
SchemaMetadataUpdater.QuoteTableAndColumns(configuration, new BradefenPostgreSQLDialect());

await using var connection = new NpgsqlConnection(connectionString);
await connection.OpenAsync();
async Task Execute(string sql, params (string Name, object Value)[] parameters)
{
    await using var command = new NpgsqlCommand(sql, connection);
    foreach (var (name, value) in parameters)
        command.Parameters.AddWithValue(name, value);
    await command.ExecuteNonQueryAsync();
}

await Execute("CREATE SCHEMA IF NOT EXISTS dbo");
new SchemaExport(configuration).Execute(false, true, false, connection, null);
Console.WriteLine($"Created the tables of {configuration.ClassMappings.Count} mappings.");

// The tables that the start reads by SQL and that no mapping holds (ScriptEngineBL, AppSettingsBL).
await Execute("CREATE TABLE dbo.DBUpdate (I3D serial PRIMARY KEY, ScriptNumber int NOT NULL, Date timestamp, Status int)");
await Execute("CREATE TABLE Stammdat (I3D int PRIMARY KEY, Wert int, WertText varchar(4000), WertMemo text, WertNum numeric(19, 5))");

var scripts = ScriptEngineBL.GetScriptMethods();
foreach (var script in scripts)
    await Execute("INSERT INTO dbo.DBUpdate (ScriptNumber, Date, Status) VALUES (@number, @date, 0)", ("number", script.ScriptNumber), ("date", DateTime.Now));
int version = SqlServerBL.GetLatestScriptNumber();
await Execute("INSERT INTO Stammdat (I3D, Wert) VALUES (2, @version)", ("version", version));
Console.WriteLine($"Recorded {scripts.Count} update scripts as done; database version {version}.");

using (var sessionFactory = configuration.BuildSessionFactory())
using (var session = sessionFactory.OpenSession())
{
    session.Save(new AppUser { Name = args[4], Password = args[5] });
    session.Flush();
}
Console.WriteLine($"Created the user {args[4]}.");
return 0;
