/*
 * Reads monitoring customer statistics through NHibernate LINQ, using the Query helper to narrow
 * them. The rows are either mapped to DTOs in time order or condensed in memory per customer and
 * statistic type. Query adds a Where clause only for a bound or list that is not null. A list
 * given empty matches no row, since Contains on it is false.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using Bradefen.Interfaces.RMMMonitoring;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.CustomerStatistic;

/// <summary>
/// The monitoring customer statistics (per customer and check type, the servers and workstations with such a check)
/// that ZenvirixMonCustomerStatisticService stores each day: read by filter, and condensed per customer and type.
/// </summary>
public class MonCustomerStatisticWebServiceBL : BaseBL
{
    public MonCustomerStatisticWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MonCustomerStatisticDTO>>> GetMonCustomerStatisticsByFilter(MonCustomerStatisticsFilter filter)
    {
        filter ??= new MonCustomerStatisticsFilter();
        // Passing null for the types keeps every statistic type; rows come oldest first by
        // TimeStamp.
        var statistics = await Query(filter.From, filter.Until, null, filter.CustomerI3Ds).OrderBy(s => s.TimeStamp).ToListAsync();
        return Result<List<MonCustomerStatisticDTO>>.AsSuccess(ObjectMapper.Map<List<MonCustomerStatistic>, List<MonCustomerStatisticDTO>>(statistics));
    }

    /// <summary>
    /// Per customer and statistic type, the least, greatest or average (rounded) number of servers and of workstations
    /// over the statistics of the period.
    /// </summary>
    public async Task<List<CalculatedMonCustomerStatisticDTO>> GetMonCustomerStatisticsCalculated(DateTime? from, DateTime? until, List<MonCustomerStatisticType> statisticTypes,
        MonCustomerStatisticCalculationType calculationType, List<int> customerI3Ds)
    {
        // Every matching row is loaded, and the grouping and calculation below run in memory, not
        // in the database.
        var statistics = await Query(from, until, statisticTypes, customerI3Ds).ToListAsync();
        // Each group comes from GroupBy and so holds at least one row, which lets Min, Max and
        // Average run without an empty sequence. Any calculation type other than Min or Max
        // averages; halves round away from zero, so counts 2 and 3 give 2.5 and then 3.
        int Calculate(IEnumerable<int> amounts) => calculationType switch
        {
            MonCustomerStatisticCalculationType.Min => amounts.Min(),
            MonCustomerStatisticCalculationType.Max => amounts.Max(),
            _ => (int)Math.Round(amounts.Average(), MidpointRounding.AwayFromZero),
        };
        // For example, two rows of customer 7 and one type with 4 and 5 servers become one entry
        // with 5 servers under Max. The output is sorted by customer, then type.
        return statistics.GroupBy(s => (s.CustomerI3D, s.StatisticType))
            .Select(g => new CalculatedMonCustomerStatisticDTO
            {
                CustomerI3D = g.Key.CustomerI3D,
                StatisticType = g.Key.StatisticType,
                AmountServer = Calculate(g.Select(s => s.AmountServer)),
                AmountWorkstation = Calculate(g.Select(s => s.AmountWorkstation)),
            })
            .OrderBy(c => c.CustomerI3D).ThenBy(c => c.StatisticType).ToList();
    }

    /// <summary>
    /// Both time bounds are inclusive.
    /// </summary>
    private IQueryable<MonCustomerStatistic> Query(DateTime? from, DateTime? until, List<MonCustomerStatisticType> statisticTypes, List<int> customerI3Ds)
    {
        var query = Session.GetGenericDAO<MonCustomerStatistic>().Query();
        if (from != null) query = query.Where(s => s.TimeStamp >= from);
        if (until != null) query = query.Where(s => s.TimeStamp <= until);
        if (statisticTypes != null) query = query.Where(s => statisticTypes.Contains(s.StatisticType));
        if (customerI3Ds != null) query = query.Where(s => customerI3Ds.Contains(s.CustomerI3D));
        return query;
    }
}
