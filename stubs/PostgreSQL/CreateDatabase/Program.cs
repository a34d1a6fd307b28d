// Stand-in tool (README, "Stand-ins"): makes a PostgreSQL database that the server starts on in place of SQL Server.
// The schema comes from the program's own mappings; the T-SQL update scripts are recorded as done, not run.
using System.Reflection;
using Bradefen.BusinessLogic.Administration.Environments;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.Scripts;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;
using Bradefen.BusinessLogic.WebServices.Administration.Rights;
using Bradefen.DAO;
using Bradefen.DAO.PostgreSQL;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.MandatoryArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces.BL;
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

// The user with an employee, as the program's users are (e.g. a DirectNow connection or device delete records the
// user's employee), and what the update scripts insert on SQL Server: the rights (UserRightsConst, whose values SystemRight
// and UserRights name) and web rights (WebAccountRightsConst) by number, and the group "Administratoren" with the user in it.
IEnumerable<FieldInfo> Constants(Type type) => type.GetFields().Where(f => f.IsLiteral && f.FieldType == typeof(int)).Concat(type.GetNestedTypes().SelectMany(Constants));
using var sessionFactory = configuration.BuildSessionFactory();
int userI3D;
using (var session = sessionFactory.OpenSession())
{
    var employeeI3D = session.Save(new Employee { LastName = args[4] });
    userI3D = (int)session.Save(new AppUser { Name = args[4], Password = args[5], Employee = session.Load<EmployeeCompact>(employeeI3D) });
    foreach (var right in Constants(typeof(UserRightsConst)).DistinctBy(f => f.GetRawConstantValue()))
        session.Save(new AppRight { I3D = (int)right.GetRawConstantValue()!, Text = $"{right.DeclaringType!.Name}.{right.Name}" });
    foreach (var right in Enum.GetValues<WebAccountRightsConst>().Distinct())
        session.Save(new WebRights { I3D = (int)right, Caption = right.ToString() });
    session.Save(new AppUserMember { AppUserI3D = userI3D, GroupI3D = (int)session.Save(new AppGroup { Name = UserRightsConst.ADMIN_ACCOUNT }) });
    // The standard company, which every installation has and whose number groups give new customers their numbers.
    session.Save(new MandatoryExtended { Mandator = "Standard", Default = 1 });
    session.Flush();
}
// The group gets every right as an administrator's ResetDefaultRightGroups gives it.
using (var daoSession = new DAOSession(sessionFactory))
{
    var user = await daoSession.GetGenericDAO<AppUser>().GetById(userI3D);
    var reset = await new AppRightsWebserviceBL(daoSession).ResetDefaultRightGroups(new LoggedInUser(user));
    if (reset.Status != ResultStatus.Success)
    {
        Console.Error.WriteLine(reset.Message);
        return 1;
    }
    Console.WriteLine($"Created the user {args[4]} in group {UserRightsConst.ADMIN_ACCOUNT}, which holds all {daoSession.Query<AppRight>().Count()} rights; "
                      + $"{daoSession.Query<WebRights>().Count()} web rights.");
    // The number groups, as the recurring script service makes them.
    var fixNumberGroups = new FixMissingNumberGroups().ExecuteScript(daoSession);
    if (fixNumberGroups.Status != ResultStatus.Success)
    {
        Console.Error.WriteLine(fixNumberGroups.Message);
        return 1;
    }
    Console.WriteLine($"Created the standard company with {daoSession.Query<NumberGroup>().Count()} number groups.");
}
return 0;
