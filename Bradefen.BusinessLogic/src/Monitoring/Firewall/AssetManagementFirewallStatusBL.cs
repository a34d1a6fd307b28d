using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Firewall;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Firewall;

namespace Bradefen.BusinessLogic.Monitoring.Firewall;

/// <summary>
/// The firewall profiles (domain, private, public...) of the devices and whether each is switched on, as the inventory reports them.
/// </summary>
public class AssetManagementFirewallStatusBL : BaseBL
{
    public AssetManagementFirewallStatusBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The entries with the filter's keys and devices; a list that is null or empty does not restrict.
    /// </summary>
    public async Task<Result<List<AssetManagementFirewallStatus>>> GetAssetManagementFirewallStatus(AssetManagementFirewallStatusFilter filter)
    {
        var i3Ds = filter?.I3Ds;
        var deviceI3Ds = filter?.DeviceI3Ds;
        var list = await Session.GetGenericDAO<AssetManagementFirewallStatus>().GetList(f =>
            (i3Ds == null || i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) &&
            (deviceI3Ds == null || deviceI3Ds.Count == 0 || deviceI3Ds.Contains(f.DeviceI3D)));
        return Result<List<AssetManagementFirewallStatus>>.AsSuccess(list.ToList());
    }

    /// <summary>
    /// Saves the entries; an entry without a key whose device already has a stored entry of the same profile updates that entry.
    /// </summary>
    public async Task<Result<List<AssetManagementFirewallStatus>>> SaveOrUpdateAssetManagementFirewallStatus(List<AssetManagementFirewallStatus> list)
    {
        var dao = Session.GetGenericDAO<AssetManagementFirewallStatus>();
        var saved = new List<AssetManagementFirewallStatus>();
        foreach (var status in list ?? new List<AssetManagementFirewallStatus>())
        {
            if (status.I3D <= 0)
            {
                var stored = await dao.GetEntity(f => f.DeviceI3D == status.DeviceI3D && f.ProfileName == status.ProfileName);
                if (stored != null)
                {
                    stored.Status = status.Status;
                    saved.Add(await dao.SaveOrUpdate(stored, false));
                    continue;
                }
            }

            saved.Add(await dao.SaveOrUpdate(status, false));
        }

        await Session.FlushChanges();
        return Result<List<AssetManagementFirewallStatus>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the entries the filter selects and returns their keys.
    /// </summary>
    public async Task<Result<List<int>>> DeleteAssetManagementFirewallStatus(AssetManagementFirewallStatusFilter filter)
    {
        var found = await GetAssetManagementFirewallStatus(filter);
        var i3Ds = found.Data.Select(f => f.I3D).ToList();
        await Session.GetGenericDAO<AssetManagementFirewallStatus>().Delete(found.Data);
        return Result<List<int>>.AsSuccess(i3Ds);
    }
}
