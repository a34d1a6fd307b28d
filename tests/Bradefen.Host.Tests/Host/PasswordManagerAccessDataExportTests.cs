/*
 * Checks that the customer access-data export gives one entry per category, holding that
 * customer's items as a semicolon-separated CSV or as an XLSX workbook. The constructor seeds a
 * user with a valid ticket, two categories and three items, two of them for customer 7, then hands
 * the factory to DAOFactory.Instance. The test calls the service under ticket t1 once for each
 * format. Dispose clears the factory, releases pooled connections and deletes the file.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Accounts.HotlineArea;
using Bradefen.Data.Entities.Accounts.HotlineArea;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using ClosedXML.Excel;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The access-data export of BradefenRestService.PasswordManagerWinUpdates.cs on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class PasswordManagerAccessDataExportTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"accessexport-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public PasswordManagerAccessDataExportTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["Sichbenu", "ConnectionTickets", "HotlineCustomCategories", "HotlineCustomItems"],
            typeof(DAO.Mappings.Ticketing.TicketMaps), typeof(DAO.Mappings.Administration.Rights.AppUserMaps),
            typeof(DAO.Mappings.EmployeeArea.EmployeeCompactMaps), typeof(DAO.Mappings.Administration.Rights.AppGroupMaps),
            typeof(DAO.Mappings.Administration.Rights.AppRightMaps), typeof(HotlineCustomCategoryMaps), typeof(HotlineCustomItemMaps));
        // Save returns the generated identifier, which is cast to int so the ticket below can
        // point to this user.
        var userI3D = (int)session.Save(new AppUser { Name = "anna", Password = "secret" });
        // The ticket expires an hour from now, so it is still valid when the test sends t1 with
        // its requests.
        session.Save(new Ticket { TicketId = "t1", UserI3D = userI3D, ExpiryDate = DateTime.Now.AddHours(1) });
        var servers = (int)session.Save(new HotlineCustomCategory { Name = "Servers", IsActive = true });
        var routers = (int)session.Save(new HotlineCustomCategory { Name = "Routers", IsActive = true });
        // The semicolon in this name exercises CSV quoting. The customer 8 item two lines below
        // must not appear in customer 7's export.
        session.Save(new HotlineCustomItem { Name = "dc01; main", HotlineCustomCategoryI3D = servers, CustomerI3D = 7, IsActive = true });
        session.Save(new HotlineCustomItem { Name = "fw", HotlineCustomCategoryI3D = routers, CustomerI3D = 7, IsActive = true });
        session.Save(new HotlineCustomItem { Name = "other customer", HotlineCustomCategoryI3D = servers, CustomerI3D = 8, IsActive = true });
        // Flush writes the pending saves before the session closes at the end of the constructor,
        // so the service's own sessions can read them.
        session.Flush();
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task EachCategoryOfTheCustomer_GivesATableOfItsItems_AsCsvOrXlsx()
    {
        using var service = new BradefenRestService();
        var csv = await service.GetCustomerAccessDataForExport(new Request<GetCustomerAccessDataForExportRequest> { Ticket = "t1",
            Data = new() { CustomerI3D = 7, ExportType = CustomerAccessDataExportType.CSV } });
        // Servers was saved before Routers, yet Routers comes first, so the expected order is by
        // name, not by insertion.
        Assert.Equal(["Routers", "Servers"], csv.Result.Select(e => e.CategoryName));
        // Result[1] is Servers. TrimEnd drops the trailing line break, so the split yields only
        // the header and the data rows.
        var lines = System.Text.Encoding.UTF8.GetString(csv.Result[1].CategoryItemsTableCSV).TrimEnd().Split("\r\n");
        // There is exactly one data row, because the customer 8 item in Servers is left out. The
        // name containing the separator is quoted, and the unset EditorI3D appears as an empty
        // last field.
        Assert.Equal(["I3D;Name;IsActive;CustomerI3D;EditorI3D", "1;\"dc01; main\";True;7;"], lines);

        var xlsx = await service.GetCustomerAccessDataForExport(new Request<GetCustomerAccessDataForExportRequest> { Ticket = "t1",
            Data = new() { CustomerI3D = 7, ExportType = CustomerAccessDataExportType.XLSX } });
        // Result[0] is Routers, and its XLSX bytes are opened from memory.
        using var workbook = new XLWorkbook(new MemoryStream(xlsx.Result[0].CategoryItemsTableXLSX));
        // Each category's table sits on a sheet named after the category. Row 2 is the first row
        // under the header, and column 2 holds Name, so the cell must read fw.
        Assert.Equal("fw", workbook.Worksheet("Routers").Cell(2, 2).GetString());
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
