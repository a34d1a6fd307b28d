using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.CustomerArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// Customers seen from the asset management: which have inventoried assets, a search among those, and the customer
/// overview (view cvw_CustomerOverview). A web account sees its own customer only.
/// </summary>
public class AssetManagementCustomerSearchWebServiceBL : BaseBL
{
    public AssetManagementCustomerSearchWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// For each customer asked for, whether it has asset management entries (chosen reading: at least one inventoried
    /// device).
    /// </summary>
    public async Task<List<(int, bool)>> CheckCustomerForAssetManagementEntries(List<int> customerI3Ds)
    {
        var wanted = customerI3Ds ?? new List<int>();
        var withDevices = await Session.GetGenericDAO<AssetManagementDevice>().Query()
            .Where(d => d.CustomerI3D != null && wanted.Contains(d.CustomerI3D.Value))
            .Select(d => d.CustomerI3D.Value).Distinct().ToListAsync();
        return wanted.Select(i3D => (i3D, withDevices.Contains(i3D))).ToList();
    }

    /// <summary>
    /// The customers with at least one inventoried device whose name or matchcode holds the text (all of them when the
    /// text is empty).
    /// </summary>
    public async Task<Result<List<CustomerPreviewDTO>>> SearchCustomersWithAssetManagementEntrys(string searchText, LoggedInUser user)
    {
        var customerI3Ds = Session.GetGenericDAO<AssetManagementDevice>().Query()
            .Where(d => d.CustomerI3D != null).Select(d => d.CustomerI3D.Value);
        var query = Session.GetGenericDAO<CustomerCompact>().Query().Where(c => customerI3Ds.Contains(c.I3D));
        if (!string.IsNullOrWhiteSpace(searchText))
        {
            query = query.Where(c => c.Name.Contains(searchText) || c.Matchcode.Contains(searchText));
        }
        if (user?.IsWebAccountLogin == true)
        {
            var ownCustomerI3D = user.WebAccount.CustomerI3D;
            query = query.Where(c => c.I3D == ownCustomerI3D);
        }

        var customers = await query.OrderBy(c => c.Name).ToListAsync();
        return Result<List<CustomerPreviewDTO>>.AsSuccess(ObjectMapper.Map<List<CustomerCompact>, List<CustomerPreviewDTO>>(customers));
    }

    /// <summary>
    /// A page (or all) of the customer overview; each filter value that is set restricts its column, sorted by the
    /// named column (the name by default); pages count from 1.
    /// </summary>
    public async Task<CustomerOverviewResponseDTO> GetCustomerOverviewByFilter(CustomerOverviewFilter filter, LoggedInUser user)
    {
        filter ??= new CustomerOverviewFilter();
        var query = Session.GetGenericDAO<CustomerOverview>().Query();
        if (filter.I3Ds != null && filter.I3Ds.Count > 0) query = query.Where(o => filter.I3Ds.Contains(o.I3D));
        if (filter.I3D > 0) query = query.Where(o => o.I3D == filter.I3D);
        if (!string.IsNullOrWhiteSpace(filter.CustomerName)) query = query.Where(o => o.CustomerName.Contains(filter.CustomerName));
        // Chosen reading: a status of 0 does not restrict (the filter's int cannot be left unset otherwise).
        if (filter.Status != 0) query = query.Where(o => o.Status == filter.Status);
        if (!filter.IgnoreSystemCrawlerInstalledFilter)
        {
            query = filter.IsSystemCralwerInstalled
                ? query.Where(o => o.SystemCralwerInstalledCount > 0)
                : query.Where(o => o.SystemCralwerInstalledCount == null || o.SystemCralwerInstalledCount == 0);
        }
        if (user?.IsWebAccountLogin == true)
        {
            var ownCustomerI3D = user.WebAccount.CustomerI3D;
            query = query.Where(o => o.I3D == ownCustomerI3D);
        }

        var total = await query.CountAsync();
        var parameter = Expression.Parameter(typeof(CustomerOverview), "o");
        var column = string.IsNullOrWhiteSpace(filter.SortOrderColumn) ? nameof(CustomerOverview.CustomerName) : filter.SortOrderColumn;
        var orderBy = Expression.Lambda<Func<CustomerOverview, object>>(Expression.Convert(Expression.Property(parameter, column), typeof(object)), parameter);
        query = filter.SortDescending ? query.OrderByDescending(orderBy) : query.OrderBy(orderBy);
        if (filter.IsPaging && filter.EntriesPerPage > 0)
        {
            query = query.Skip(Math.Max(filter.Page - 1, 0) * filter.EntriesPerPage).Take(filter.EntriesPerPage);
        }

        var rows = await query.ToListAsync();
        return new CustomerOverviewResponseDTO
        {
            TotalRecords = total,
            CurrentPage = filter.Page,
            EntriesPerPage = filter.EntriesPerPage,
            Result = ObjectMapper.Map<List<CustomerOverview>, List<CustomerOverviewDTO>>(rows),
        };
    }
}
