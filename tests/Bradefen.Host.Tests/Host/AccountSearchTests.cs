/*
 * Runs the REST account search and two extended-filter WHERE fragments against a temporary SQLite
 * file. The constructor creates the mapped tables, a user with ticket t1 and three rows in
 * cvw_AccountSearch. It then points the shared DAOFactory instance at this session factory by
 * reflection, so that BradefenRestService reads the same file; Dispose undoes that and deletes the
 * file. The filter tests paste each generated fragment into a hand-written SELECT that supplies
 * the table alias the fragment uses.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Host.Services;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The REST account search (BradefenRestService.DxDiagramsAccounts.cs) over the view cvw_AccountSearch as its mapping defines it; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class AccountSearchTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own database file.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"accountsearch-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public AccountSearchTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "cvw_AccountSearch", "AccountAddressContacts"], typeof(DAO.Mappings.Ticketing.TicketMaps),
            typeof(DAO.Mappings.Administration.Rights.AppUserMaps), typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps),
            typeof(DAO.Mappings.Administration.Rights.AppGroupMaps), typeof(DAO.Mappings.Administration.Rights.AppRightMaps),
            typeof(DAO.Mappings.Accounts.AccountSearchItemMaps), typeof(DAO.Mappings.Accounts.AccountAddressContactMaps));
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        // Flush writes the user and ticket before this session is disposed, so the service's own
        // sessions find ticket t1.
        session.Flush();
        // Each row reuses its account number for every id column; Gamma shares Linz with Alpha but
        // has an inactive address, so a city search must drop it.
        foreach (var (account, name, city, addressActive) in new[] { (1, "Alpha", "Linz", true), (2, "Beta", "Wien", true), (3, "Gamma", "Linz", false) })
            session.CreateSQLQuery("INSERT INTO cvw_AccountSearch (AccountI3D, AccountType, AddressI3D, AddressContactI3D, AccountNumber, AccountName, AddressCity, AddressIsActive, AddressContactIsActive, IsActive, IsLocked) "
                                   + "VALUES (:account, 0, :account, :account, :account, :name, :city, :active, 1, 1, 0)")
                .SetParameter("account", account).SetParameter("name", name).SetParameter("city", city).SetParameter("active", addressActive).ExecuteUpdate();
        // DAOFactory.Instance is shared, which is why the class sits in the DAOFactory collection;
        // that keeps xUnit from running it in parallel with other classes that swap the same
        // property.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task SearchByCity_LeavesOutOtherCitiesAndDeletedAddresses_AndRefusesPageZero()
    {
        using var service = new BradefenRestService();
        var found = await service.SearchAccountsThroughPaging(new Request<SearchAccountsThroughPagingRequest> { Ticket = "t1",
            Data = new() { Filter = new AccountSearchFilter { AddressCity = "Lin" }, Page = 1, EntriesPerPage = 10 } });

        Assert.Equal(StatusCode.Success, found.Status);
        // The filter Lin matches Alpha and Gamma by city; Gamma's inactive address leaves one
        // account, so the result is one page holding one entry.
        var page = Assert.Single(found.Result);
        Assert.Equal((1, 1), (page.Count, page.PageCount));
        Assert.Equal("Alpha", Assert.Single(page.Result).AccountName);

        // Page 0 is refused with StatusCode.Failed.
        var refused = await service.SearchAccountsThroughPaging(new Request<SearchAccountsThroughPagingRequest> { Ticket = "t1",
            Data = new() { Filter = new AccountSearchFilter(), Page = 0, EntriesPerPage = 10 } });
        Assert.Equal(StatusCode.Failed, refused.Status);
    }

    [Fact]
    public void ContactDeletedFilter_SelectsTheContactsNoLongerActive()
    {
        using var session = _sessionFactory.OpenSession();
        session.Save(new AccountAddressContact { Lastname = "kept", IsActive = true });
        session.Save(new AccountAddressContact { Lastname = "deleted", IsActive = false });
        session.Flush();

        // The fragment is built on its own and pasted after WHERE, with [aac] as the alias; SQLite
        // accepts bracket-quoted names as SQL Server does.
        var where = new ExtendedFilterContactDeletedNode { BoolValue = true }.BuildWhereClause(new ExtendedFilterQuery());

        Assert.Equal("deleted", Assert.Single(session.CreateSQLQuery("SELECT [aac].Lastname FROM AccountAddressContacts [aac] WHERE " + where).List<string>()));
    }

    [Fact]
    public void ArticleProductFamilyInSupplierInvoices_MatchesTheSupplierOfTheInvoice()
    {
        using var session = _sessionFactory.OpenSession();
        // These tables have no mapping here and are created by hand; supplier 70 owns invoice 1,
        // whose item is article 9 of product family 5, while supplier 71 has no invoice.
        foreach (var sql in new[] { "CREATE TABLE AccountSuppliers (Number INT, Name TEXT)", "CREATE TABLE SupplierInvoices (I3D INT, SupplierI3D INT)",
                     "CREATE TABLE SupplierInvoiceItems (ReceiptI3D INT, ArticleI3D INT)", "CREATE TABLE ARTIK (I3D INT, ProduktfamilieI3D INT)",
                     "INSERT INTO AccountSuppliers VALUES (70, 'billed'), (71, 'other')", "INSERT INTO SupplierInvoices VALUES (1, 70)",
                     "INSERT INTO SupplierInvoiceItems VALUES (1, 9)", "INSERT INTO ARTIK VALUES (9, 5)" })
            session.CreateSQLQuery(sql).ExecuteUpdate();

        // With ReceiptKind SupplierInvoice and family 5, the chain from supplier to invoice, item
        // and article leaves only supplier 70.
        var where = new ExtendedFilterArticleProductFamilyInReceiptNode { ReceiptKind = BradefenObjectKindNumeric.SupplierInvoice, Values = [5] }
            .BuildWhereClause(new ExtendedFilterQuery());

        Assert.Equal("billed", Assert.Single(session.CreateSQLQuery("SELECT [sup].Name FROM AccountSuppliers [sup] WHERE " + where).List<string>()));
    }

    public void Dispose()
    {
        // Clearing the shared factory first keeps later tests from reaching a disposed one.
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        // Pooled SQLite connections keep the file open, and File.Delete would fail while they do.
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
