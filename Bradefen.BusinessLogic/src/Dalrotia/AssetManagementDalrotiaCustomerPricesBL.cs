using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.Dalrotia;

/// <summary>
/// Stores the prices per server and per workstation that each customer pays for the asset inventory product.
/// </summary>
public class AssetManagementDalrotiaCustomerPricesBL : BaseBL
{
    public AssetManagementDalrotiaCustomerPricesBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<AssetManagementDalrotiaCustomerPrices>> SaveOrUpdateDalrotiaCustomerPrices(AssetManagementDalrotiaCustomerPrices price)
    {
        return Result<AssetManagementDalrotiaCustomerPrices>.AsSuccess(await Session.GetGenericDAO<AssetManagementDalrotiaCustomerPrices>().SaveOrUpdate(price));
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing.
    /// </summary>
    public async Task<Result<List<AssetManagementDalrotiaCustomerPrices>>> GetDalrotiaCustomerPricesByFilter(AssetManagementDalrotiaCustomerPricesFilter filter)
    {
        return Result<List<AssetManagementDalrotiaCustomerPrices>>.AsSuccess(await Filter(filter).ToListAsync());
    }

    /// <summary>
    /// Deletes the prices the filter selects and returns their keys.
    /// </summary>
    public async Task<Result<List<int>>> DeleteDalrotiaCustomerPricesByFilter(AssetManagementDalrotiaCustomerPricesFilter filter)
    {
        var i3Ds = await Filter(filter).Select(p => p.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaCustomerPrices>().Delete(p => i3Ds.Contains(p.I3D));
        }

        return Result<List<int>>.AsSuccess(i3Ds);
    }

    private IQueryable<AssetManagementDalrotiaCustomerPrices> Filter(AssetManagementDalrotiaCustomerPricesFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaCustomerPrices>().Query();
        if (filter?.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        if (filter?.CustomerI3Ds != null) query = query.Where(p => filter.CustomerI3Ds.Contains(p.CustomerI3D));
        return query;
    }
}
