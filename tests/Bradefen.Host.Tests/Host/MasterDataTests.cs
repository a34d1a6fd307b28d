/*
 * Covers active employees, active countries, customer numbering and the FixMissingNumberGroups
 * script on a SQLite file. The constructor maps every concrete mapping class of the DAO assembly
 * but sets up only six tables. It then seeds two employees, two countries and one number group row
 * with raw SQL, so the tests can check which rows count as active and which numbers are handed
 * out. The last test runs the script directly on a DAOSession over the same factory.
 */
using Bradefen.BusinessLogic.Administration.Company;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.Administration.MandatoryArea;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// Employees, countries and the customer number group through the REST service on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MasterDataTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"masterdata-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public MasterDataTests()
    {
        var configuration = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file));
        // Kunden.Limit is a keyword of SQLite.
        NHibernate.Tool.hbm2ddl.SchemaMetadataUpdater.QuoteTableAndColumns(configuration, new NHibernate.Dialect.SQLiteDialect());
        _sessionFactory = configuration.BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Personal", "Land", "Kunden", "Nummernkreis", "Mandant", "Filiale"],
            typeof(DAOFactory).Assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(FluentNHibernate.IMappingProvider).IsAssignableFrom(t)).ToArray());
        session.Save(new Employee { LastName = "active" });
        session.Save(new Employee { LastName = "gone" });
        session.Flush();
        // The raw SQL matches on column Name, which holds the employee's LastName; Status 0 makes
        // "gone" drop out of GetAllActiveEmployees in the test below.
        session.CreateSQLQuery("UPDATE Personal SET Status = 0 WHERE Name = 'gone'").ExecuteUpdate();
        // In this table the test expects the row with Status 0 among the active countries and
        // leaves out the row with Status 1.
        session.CreateSQLQuery("INSERT INTO Land (I3D, Name, Status, Standard) VALUES (1, 'Austria', 0, 1), (2, 'Atlantis', 1, 0)").ExecuteUpdate();
        // Current 10000 with an interval of 5: the first new customer is expected to get 10000 and
        // the second 10005.
        session.CreateSQLQuery("INSERT INTO Nummernkreis (NummerArt, MandantI3D, Aktuell, Intervall, FilialI3D) VALUES (27, 1, 10000, 5, 0)").ExecuteUpdate();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task ActiveEmployeesAndCountries_AreThoseInUse()
    {
        using var service = new BradefenRestService();

        Assert.Equal("active", Assert.Single((await service.GetAllActiveEmployees(new Request())).Result).LastName);
        Assert.Equal("Austria", Assert.Single((await service.GetActiveCountries(new Request())).Result).Name);
    }

    [Fact]
    public async Task NewCustomers_TakeTheNextNumbersOfTheirGroup()
    {
        using var service = new BradefenRestService();
        var first = await service.SaveCustomer(new Request<CustomerDTO> { Data = new() { Name = "Acme" } });
        var second = await service.SaveCustomer(new Request<CustomerDTO> { Data = new() { Name = "Globex" } });

        // The two saves draw successive numbers from the seeded row: 10000, then 10000 + 5 =
        // 10005.
        Assert.Equal((10000, 10005), (first.Result.Single().I3D, second.Result.Single().I3D));
    }

    [Fact]
    public void FixMissingNumberGroups_AddsTheStandardCompanysMissingKindsOnce()
    {
        using var session = new DAOSession(_sessionFactory);
        // A default company named "Standard", whose missing number groups the script is expected
        // to add.
        session.GetSession().Save(new MandatoryExtended { Mandator = "Standard", Default = 1 });
        session.GetSession().Flush();
        // Distinct counts enum members that share a value only once, so kinds is the number of
        // distinct number kinds.
        var kinds = Enum.GetValues<NumberGroupEnum>().Select(k => (int)k).Distinct().Count();

        new FixMissingNumberGroups().ExecuteScript(session);
        // The second run must add nothing, so the count still equals kinds after both runs.
        new FixMissingNumberGroups().ExecuteScript(session);

        var groups = session.Query<NumberGroup>().ToList();
        Assert.Equal(kinds, groups.Count);
        // The Customer kind keeps the seeded Current of 10000 and gets no new row; every other
        // kind is new, with company 1, Current 1, interval 1 and branch 0.
        Assert.Equal(10000, groups.Single(g => g.NumberKind == (int)NumberGroupEnum.Customer).Current);
        Assert.All(groups.Where(g => g.NumberKind != (int)NumberGroupEnum.Customer), g => Assert.Equal((1, 1, 1, 0), (g.MandatorI3D, g.Current, g.Interval, g.BranchI3D)));
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
