/*
 * Checks MonConditionalAssignmentBL.GetDevicesFromFilterGroups, which is expected to return the
 * I3Ds of the devices that meet an assignment's filter groups. The constructor creates a small
 * AssetManagementDevices table with four devices, three of customer 71 and one of customer 72. A
 * group joins its conditions with AND or OR; a condition compares the device name or class by
 * starts-with, exact match, contains or ends-with, and IsInverted negates it. An assignment with a
 * CustomerI3D looks only at that customer's devices, one without it at all devices.
 */
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using FluentNHibernate.Cfg.Db;
using NHibernate;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The devices a conditional assignment matches, read with the SQL that the assignment's filter groups give; SQLite
/// stands in for SQL Server.
/// </summary>
public sealed class ConditionalAssignmentTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"assignment-{Guid.NewGuid():N}.db");
    private readonly ISessionFactory _sessionFactory;

    public ConditionalAssignmentTests()
    {
        _sessionFactory = DAOFactory.BuildConfiguration(SQLiteConfiguration.Standard.UsingFile(_file)).BuildSessionFactory();
        using var session = _sessionFactory.OpenSession();
        // The device columns the SQL helper names.
        session.CreateSQLQuery("create table AssetManagementDevices (I3D int primary key, KundenI3D int, CustomerSiteI3D int, ShortName text, DeviceClass text)").ExecuteUpdate();
        // Rows are I3D, customer, site, name, class: 1 srv-a Server, 2 srv-b Workstation, 3 pc-1
        // Server for customer 71, and 4 srv-c Server for customer 72.
        session.CreateSQLQuery("insert into AssetManagementDevices values (1, 71, null, 'srv-a', 'Server'), (2, 71, null, 'srv-b', 'Workstation'), " +
                               "(3, 71, null, 'pc-1', 'Server'), (4, 72, null, 'srv-c', 'Server')").ExecuteUpdate();
    }

    private static MonConditionalAssignmentFilterCondition Condition(CheckBundleFilterTarget target, CheckBundleFilterType type, string value, bool inverted = false) =>
        new() { FilterTarget = target, FilterType = type, FilterValue = value, IsInverted = inverted };

    [Fact]
    public async Task Devices_OfTheAssignmentsCustomer_ThatMeetItsGroups()
    {
        // Trace: customer 71 leaves 1, 2 and 3; "starts with srv" keeps 1 and 2; "class is not
        // Workstation" drops 2, so only 1 remains.
        var forCustomer = new MonConditionalAssignment { CustomerI3D = 71 };
        forCustomer.Groups.Add(new MonConditionalAssignmentFilterGroup
        {
            LogicalOperationType = LogicalOperationType.AND,
            Conditions = [Condition(CheckBundleFilterTarget.DeviceName, CheckBundleFilterType.StartsWith, "srv"),
                Condition(CheckBundleFilterTarget.DeviceClass, CheckBundleFilterType.IsExactly, "Workstation", inverted: true)]
        });
        // No customer: "contains -c" matches srv-c (4) and "ends with 1" matches pc-1 (3); with OR
        // the result is 3 and 4, and device 4 shows the customer filter is not applied.
        var forAll = new MonConditionalAssignment();
        forAll.Groups.Add(new MonConditionalAssignmentFilterGroup
        {
            LogicalOperationType = LogicalOperationType.OR,
            Conditions = [Condition(CheckBundleFilterTarget.DeviceName, CheckBundleFilterType.Contains, "-c"),
                Condition(CheckBundleFilterTarget.DeviceName, CheckBundleFilterType.EndsWith, "1")]
        });

        using var session = new DAOSession(_sessionFactory);
        var bl = new MonConditionalAssignmentBL(session);
        Assert.Equal([1], await bl.GetDevicesFromFilterGroups(forCustomer));
        // Order() sorts the I3Ds, so the test does not depend on the order the query returns them
        // in.
        Assert.Equal([3, 4], (await bl.GetDevicesFromFilterGroups(forAll)).Order());
    }

    /// <summary>
    /// ClearAllPools in Dispose releases the pooled connections before the database file is
    /// deleted.
    /// </summary>
    public void Dispose()
    {
        _sessionFactory.Dispose();
        System.Data.SQLite.SQLiteConnection.ClearAllPools();
        File.Delete(_file);
    }
}
