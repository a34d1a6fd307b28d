/*
 * Tests the monitoring customer endpoints on a SQLite file that holds only the MonCustomers table.
 * One test deletes a customer and checks both the service read and the stored row's flag. The
 * other passes its filter through a serialize and deserialize round trip with the DataContract
 * serializer, so the filter's Numbers list must survive that trip to select one customer.
 */
using Bradefen.DAO;
using Bradefen.DAO.Mappings.Monitoring.Customers;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using TaldaLia.Bradefen.WebServices.Connections.Serializer;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.Host.Tests.Host;

/// <summary>
/// The monitoring's own customers of BradefenRestService.MonitoringCustomers.cs on the program's own mappings; SQLite stands in for SQL Server.
/// </summary>
[Collection(nameof(DAOFactory))]
public sealed class MonCustomerTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"moncustomer-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public MonCustomerTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        Dao.MappedTables.Create(session, _file, ["MonCustomers"], typeof(MonCustomerMaps));
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, _sessionFactory);
    }

    [Fact]
    public async Task DeletedCustomer_IsKeptMarkedAndNoLongerRead()
    {
        using var service = new BradefenRestService();
        var saved = await service.SaveOrUpdateMonCustomers(new Request<List<MonCustomerDTO>> { Data = [new() { Number = "1", Name = "Kept" }, new() { Number = "2", Name = "Gone" }] });
        // saved.Result is expected in request order, so index 1 is the "Gone" customer.
        await service.DeleteMonCustomer(new Request<int> { Data = saved.Result[1].I3D });

        var read = await service.GetMonCustomers(new Request<MonCustomerFilter> { Data = new() });

        Assert.Equal(StatusCode.Success, read.Status);
        Assert.Equal("Kept", Assert.Single(read.Result).Name);
        using var session = _sessionFactory.OpenSession();
        // The deleted row stays in the table with IsDeleted = 1; SQLite returns count(*) as a
        // 64-bit integer, hence long.
        Assert.Equal(1L, session.CreateSQLQuery("select count(*) from MonCustomers where IsDeleted = 1").UniqueResult<long>());
    }

    [Fact]
    public async Task FilterSentInTheDataContractFormat_ReadsOnlyTheNamedCustomers()
    {
        using var service = new BradefenRestService();
        await service.SaveOrUpdateMonCustomers(new Request<List<MonCustomerDTO>> { Data = [new() { Number = "1", Name = "Wanted" }, new() { Number = "2", Name = "Other" }] });
        var serializer = ContentType.DataContractSerializer.Serializer;
        using var body = new MemoryStream();
        // Written into body, then read back from a new stream over its bytes, which starts at
        // position 0.
        await serializer.Serialize(typeof(Request<MonCustomerFilter>), new Request<MonCustomerFilter> { Data = new() { Numbers = ["1"] } }, body, CancellationToken.None);

        var request = (Request<MonCustomerFilter>)await serializer.Deserialize(typeof(Request<MonCustomerFilter>), new MemoryStream(body.ToArray()), CancellationToken.None);
        // The service sees only what survived the round trip.
        var read = await service.GetMonCustomers(request);

        Assert.Equal("Wanted", Assert.Single(read.Result).Name);
    }

    public void Dispose()
    {
        typeof(DAOFactory).GetProperty(nameof(DAOFactory.SessionFactory))!.SetValue(DAOFactory.Instance, null);
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
