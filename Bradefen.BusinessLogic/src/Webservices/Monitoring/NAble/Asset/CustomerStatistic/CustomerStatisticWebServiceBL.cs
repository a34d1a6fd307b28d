using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.CustomerStatistic;

/// <summary>
/// The customer statistics (per customer and day its workstations, servers, Macs, Linux devices, AD users and AD
/// devices) as a timeline.
/// </summary>
public class CustomerStatisticWebServiceBL : BaseBL
{
    public CustomerStatisticWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The statistics the filter selects, oldest first; SpecificFrom gives those of that day (a chosen reading), From
    /// and To bound the time.
    /// </summary>
    public async Task<List<CustomerStatisticDTO>> GetCustomerStatisticsByFilter(CustomerStatisticFilter filter, LoggedInUser loggedInUser)
    {
        filter ??= new CustomerStatisticFilter();
        var query = Session.GetGenericDAO<Data.Entities.RMMMonitoring.CustomerStatistic>().Query();
        if (filter.CustomerI3Ds != null) query = query.Where(s => filter.CustomerI3Ds.Contains(s.CustomerI3D));
        if (filter.SpecificFrom != null)
        {
            var day = filter.SpecificFrom.Value.Date;
            var nextDay = day.AddDays(1);
            query = query.Where(s => s.CreatedAt >= day && s.CreatedAt < nextDay);
        }
        if (filter.From != null) query = query.Where(s => s.CreatedAt >= filter.From);
        if (filter.To != null) query = query.Where(s => s.CreatedAt <= filter.To);
        var statistics = await query.OrderBy(s => s.CreatedAt).ToListAsync();
        return ObjectMapper.Map<List<Data.Entities.RMMMonitoring.CustomerStatistic>, List<CustomerStatisticDTO>>(statistics);
    }

    /// <summary>
    /// One page of the customer's statistics, the latest first.
    /// </summary>
    public async Task<Result<PagingList<CustomerStatisticDTO>>> GetPagedCustomerStatisticsTimelineByCustomer(CustomerStatisticPagingRequest request, LoggedInUser loggedInUser)
    {
        var query = Session.GetGenericDAO<Data.Entities.RMMMonitoring.CustomerStatistic>().Query().Where(s => s.CustomerI3D == request.CustomerI3D);
        var count = await query.CountAsync();
        var statistics = await query.OrderByDescending(s => s.CreatedAt).Skip(request.Page * request.EntriesPerPage).Take(request.EntriesPerPage).ToListAsync();
        return Result<PagingList<CustomerStatisticDTO>>.AsSuccess(new PagingList<CustomerStatisticDTO>(
            ObjectMapper.Map<List<Data.Entities.RMMMonitoring.CustomerStatistic>, List<CustomerStatisticDTO>>(statistics), count, request.Page, request.EntriesPerPage));
    }
}
