using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset.NetworkMap;

/// <summary>
/// The network map views of the customers and the items (devices, connectors, containers, texts...) drawn on them.
/// </summary>
public class NetworkMapBL : BaseBL
{
    public NetworkMapBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Deletes the view and its items.
    /// </summary>
    public async Task<Result> DeleteNetworkMapView(int networkMapViewI3D)
    {
        var view = await Session.GetGenericDAO<NetworkMapView>().GetById(networkMapViewI3D);
        if (view == null)
        {
            return Result.AsError($"Network map view {networkMapViewI3D} not found.");
        }

        await Session.GetGenericDAO<NetworkMapItem>().Delete(f => f.NetworkMapViewI3D == networkMapViewI3D);
        await Session.GetGenericDAO<NetworkMapView>().Delete(view);
        return Result.AsSuccess();
    }

    /// <summary>
    /// The views with the filter's keys (all when none are given) of the filter's customer (all when 0), each with its items.
    /// </summary>
    public async Task<Result<IList<NetworkMapView>>> GetNetworkMapViewsByFilter(NetworkMapViewFilter filter)
    {
        var i3Ds = filter?.NetworkMapViewI3Ds;
        var customerI3D = filter?.CustomerI3D ?? 0;
        var views = await Session.GetGenericDAO<NetworkMapView>().GetList(f => (i3Ds == null || i3Ds.Contains(f.I3D)) && (customerI3D <= 0 || f.CustomerI3D == customerI3D));
        foreach (var view in views)
        {
            view.Items ??= await Session.GetGenericDAO<NetworkMapItem>().GetList(f => f.NetworkMapViewI3D == view.I3D);
        }

        return Result<IList<NetworkMapView>>.AsSuccess(views);
    }

    /// <summary>
    /// Saves the view with its items; items of the view that are no longer in it are deleted.
    /// A new view gets its creator and creation date, a stored one the changing employee and date.
    /// </summary>
    public async Task<Result<NetworkMapView>> SaveOrUpdateNetworkMapView(NetworkMapView view, LoggedInUser user)
    {
        var employeeI3D = user?.User?.Employee?.I3D ?? 0;
        if (view.I3D <= 0)
        {
            view.CreatedByEmployeeI3D = employeeI3D;
            view.CreatedDate = DateTime.Now;
        }
        else
        {
            view.ChangedByEmployeeI3D = employeeI3D;
            view.LastChangedDate = DateTime.Now;
        }

        var items = view.Items ?? new List<NetworkMapItem>();
        var saved = await Session.GetGenericDAO<NetworkMapView>().SaveOrUpdate(view);

        var keptI3Ds = new List<int>();
        foreach (var item in items)
        {
            item.NetworkMapViewI3D = saved.I3D;
            keptI3Ds.Add((await Session.GetGenericDAO<NetworkMapItem>().SaveOrUpdate(item)).I3D);
        }

        await Session.GetGenericDAO<NetworkMapItem>().Delete(f => f.NetworkMapViewI3D == saved.I3D && !keptI3Ds.Contains(f.I3D));
        saved.Items = items;
        return Result<NetworkMapView>.AsSuccess(saved);
    }
}
