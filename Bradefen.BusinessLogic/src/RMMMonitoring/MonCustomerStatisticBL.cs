using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.Bundle;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.RMMMonitoring;

/// <summary>
/// The timed device counts per customer (MonCustomerStatistic) that GetCustomerStatisticsByFilter lists and the
/// automatic invoicing averages per RMM article type.
/// </summary>
public class MonCustomerStatisticBL : BaseBL
{
    public MonCustomerStatisticBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Stores, for each customer, one row per check type with the customer's servers and workstations (by their device
    /// class) that have a check of that type, assigned directly or through a bundle (the statistic types 0-24 are the
    /// check types), and one MonCustomerStatisticAll row with all its servers and workstations; all at the same time
    /// stamp, for the whole customer (no site). A type no device of the customer has gets no row. Gives the rows' number.
    /// </summary>
    public async Task<int> CreateMonCustomerStatistics()
    {
        var devices = await Session.GetGenericDAO<AssetManagementDevice>().Query()
            .Where(d => !d.Deleted && d.CustomerI3D != null)
            .Select(d => new { d.I3D, CustomerI3D = d.CustomerI3D.Value, d.DeviceClass }).ToListAsync();
        var checkTypes = (await Session.GetGenericDAO<MonCheck>().Query().Select(c => new { c.I3D, c.CheckType }).ToListAsync())
            .ToDictionary(c => c.I3D, c => (MonCustomerStatisticType)(int)c.CheckType);
        var bundleChecks = (await Session.GetGenericDAO<MonCheckBundleToCheckAssignment>().Query().Select(a => new { a.BundleI3D, a.CheckI3D }).ToListAsync())
            .ToLookup(a => a.BundleI3D, a => a.CheckI3D);
        var deviceChecks = (await Session.GetGenericDAO<MonCheckToDeviceAssignment>().Query().Select(a => new { a.DeviceI3D, CheckI3D = a.MonCheckI3D }).ToListAsync())
            .Select(a => (a.DeviceI3D, a.CheckI3D))
            .Concat((await Session.GetGenericDAO<MonCheckBundleToDeviceAssignment>().Query().Select(a => new { a.DeviceI3D, a.BundleI3D }).ToListAsync())
                .SelectMany(a => bundleChecks[a.BundleI3D].Select(checkI3D => (a.DeviceI3D, CheckI3D: checkI3D))));
        var typesOfDevice = deviceChecks.Where(a => checkTypes.ContainsKey(a.CheckI3D))
            .ToLookup(a => a.DeviceI3D, a => checkTypes[a.CheckI3D]);

        var now = DateTime.Now;
        var dao = Session.GetGenericDAO<MonCustomerStatistic>();
        var count = 0;
        foreach (var customerDevices in devices.GroupBy(d => d.CustomerI3D))
        {
            var statistics = customerDevices
                .SelectMany(d => typesOfDevice[d.I3D].Distinct().Append(MonCustomerStatisticType.MonCustomerStatisticAll).Select(type => (Type: type, d.DeviceClass)))
                .GroupBy(x => x.Type);
            foreach (var statistic in statistics)
            {
                await dao.Save(new MonCustomerStatistic
                {
                    CustomerI3D = customerDevices.Key,
                    StatisticType = statistic.Key,
                    TimeStamp = now,
                    AmountServer = statistic.Count(x => string.Equals(x.DeviceClass, "Server", StringComparison.OrdinalIgnoreCase)),
                    AmountWorkstation = statistic.Count(x => string.Equals(x.DeviceClass, "Workstation", StringComparison.OrdinalIgnoreCase))
                });
                count++;
            }
        }

        return count;
    }
}
