/*
 * Seeds password manager guidelines into a per-test SQLite file through the generic DAO and
 * queries them through PasswordManagerWebServiceBL with a filter. The constructor builds a session
 * factory from four guideline mappings, adds the lazy-loading convention and creates the matching
 * tables, and Dispose tears both down. A guideline is expected back only if it matches the
 * SealBreak flag and shares an ID with each given list.
 */
using Bradefen.BusinessLogic.WebServices.PasswordManager;
using Bradefen.DAO;
using Bradefen.DAO.Mappings.PasswordManager.Guideline;
using Bradefen.Data.Entities.PasswordManager.Guideline;
using Bradefen.Interfaces.PasswordManager;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// Password manager guidelines on a real NHibernate session; a SQLite file stands in for SQL Server.
/// </summary>
public sealed class PasswordManagerGuidelineTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"pwmgr-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;
    /// <summary>
    /// The same mapping types feed both the session factory and the table creation, so the created
    /// tables fit what the mappings expect.
    /// </summary>
    private static readonly Type[] Mappings = [typeof(PasswordManagerGuidelineMaps), typeof(PasswordManagerGuidelineEmployeeMaps),
        typeof(PasswordManagerGuidelineCustomerMaps), typeof(PasswordManagerGuidelineCategoryMaps)];

    public PasswordManagerGuidelineTests()
    {
        _sessionFactory = FluentNHibernate.Cfg.Fluently.Configure().Database(SQLiteConfiguration.Standard.UsingFile(_file))
            .Mappings(m =>
            {
                foreach (var mapping in Mappings) m.FluentMappings.Add(mapping);
                m.FluentMappings.Conventions.Add<DAO.Conventions.LazyOnlyWhenProxyableConvention>();
            }).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["PasswordManagerGuidelines", "PasswordManagerGuidelineEmployees",
            "PasswordManagerGuidelineCustomers", "PasswordManagerGuidelineCategories"], Mappings);
    }

    /// <summary>
    /// Every guideline built here belongs to customer 7 and has no categories, so only the
    /// SealBreak flag and the employee list tell them apart.
    /// </summary>
    private static PasswordManagerGuideline Guideline(string name, bool sealBreak, params int[] employeeI3Ds) => new()
    {
        Name = name,
        SealBreak = sealBreak,
        Employees = employeeI3Ds.Select(i3d => new PasswordManagerGuidelineEmployee { EmployeeI3D = i3d }).ToList(),
        Customers = [new PasswordManagerGuidelineCustomer { CustomerI3D = 7 }],
        Categories = [],
    };

    [Fact]
    public async Task Guidelines_match_every_given_flag_and_share_an_id_with_every_given_list()
    {
        using var session = new DAOSession(_sessionFactory);
        var dao = session.GetGenericDAO<PasswordManagerGuideline>();
        await dao.Save(Guideline("Breaks seals", true, 1, 2));
        await dao.Save(Guideline("Other employee", true, 3));
        await dao.Save(Guideline("No seal break", false, 2));

        // Only "Breaks seals" passes: "Other employee" has the flag but only employee 3, which is
        // neither 2 nor 5, and "No seal break" has employee 2 but the wrong flag.
        var found = await new PasswordManagerWebServiceBL(session).GetPasswordManagerGuidelines(null,
            new PasswordManagerGuidelineFilter { SealBreak = true, EmployeeI3Ds = [2, 5], CustomerI3Ds = [7] });

        var guideline = Assert.Single(found.Data);
        Assert.Equal("Breaks seals", guideline.Name);
        // The match comes back with both of its employees, not only the one that matched the
        // filter.
        Assert.Equal([1, 2], guideline.Employees.Select(e => e.EmployeeI3D).OrderBy(i => i));
    }

    /// <summary>
    /// The factory is disposed before the file is deleted, since a database file still held open by
    /// a connection may not be deletable.
    /// </summary>
    public void Dispose()
    {
        _sessionFactory.Dispose();
        File.Delete(_file);
    }
}
