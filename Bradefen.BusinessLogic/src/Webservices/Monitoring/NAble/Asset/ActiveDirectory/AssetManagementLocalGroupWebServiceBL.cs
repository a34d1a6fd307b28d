/*
 * Reads, saves and deletes the local groups of devices. Reading and deleting share the
 * asynchronous CreateFilterExpression, which may query devices to turn customer ids into device
 * ids, so it is awaited before the group query. Deleting first collects the ids of the matching
 * groups, removes their assigned members and then the groups themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;

/// <summary>
/// The local groups of devices, read, saved and deleted (with their members) by filter.
/// </summary>
public class AssetManagementLocalGroupWebServiceBL : BaseBL
{
    public AssetManagementLocalGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementLocalGroupDTO>>> GetLocalGroupListByFilter(AssetManagementLocalGroupFilter filter)
    {
        // A null filter is rejected before the device lookup or group query.
        Guard.NotNull(filter, nameof(filter));

        // The filter is built first because a customer list needs a device query.
        var groups = await Session.GetGenericDAO<AssetManagementLocalGroup>().GetList(await CreateFilterExpression(filter));
        return Result<List<AssetManagementLocalGroupDTO>>.AsSuccess(groups.Select(ObjectMapper.Map<AssetManagementLocalGroup, AssetManagementLocalGroupDTO>).ToList());
    }

    public async Task<Result<AssetManagementLocalGroupDTO>> SaveOrUpdateLocalGroup(AssetManagementLocalGroupDTO dto)
    {
        if (dto == null)
        {
            // A null DTO gives an error instead of an empty save.
            return Result<AssetManagementLocalGroupDTO>.AsError("Nothing to save.");
        }

        // The entity comes wholly from the DTO; SaveOrUpdate decides between insert and update.
        var saved = await Session.GetGenericDAO<AssetManagementLocalGroup>().SaveOrUpdate(ObjectMapper.Map<AssetManagementLocalGroupDTO, AssetManagementLocalGroup>(dto));
        return Result<AssetManagementLocalGroupDTO>.AsSuccess(ObjectMapper.Map<AssetManagementLocalGroup, AssetManagementLocalGroupDTO>(saved));
    }

    /// <summary>
    /// Deletes the matching local groups and their members. A filter that selects nothing (no ids, devices or customers)
    /// is refused; NotContainsI3Ds alone only names exceptions.
    /// </summary>
    public async Task<Result> DeleteLocalGroupsByFilter(AssetManagementLocalGroupFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        if (filter.I3Ds is not { Count: > 0 } && filter.DeviceI3Ds is not { Count: > 0 } && filter.CustomerI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No local group selected to delete.");
        }

        var groupDAO = Session.GetGenericDAO<AssetManagementLocalGroup>();
        // The ids are fixed once, so the filter and its device lookup run a single time and both
        // deletes act on the same groups.
        var groupI3Ds = await groupDAO.Query().Where(await CreateFilterExpression(filter)).Select(g => g.I3D).ToListAsync();
        // When nothing matches, nothing is deleted and the call still reports success.
        if (groupI3Ds.Count > 0)
        {
            // Members go before their groups so no assignment is left pointing at a removed group.
            await Session.GetGenericDAO<AssetManagementLocalGroupAssigned>().Delete(a => groupI3Ds.Contains(a.LocalGroupI3D));
            await groupDAO.Delete(g => groupI3Ds.Contains(g.I3D));
        }

        return Result.AsSuccess();
    }

    private async Task<Expression<Func<AssetManagementLocalGroup, bool>>> CreateFilterExpression(AssetManagementLocalGroupFilter filter)
    {
        // A list that is null or empty becomes null, which drops its condition from the
        // expression.
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        var notI3Ds = filter.NotContainsI3Ds is { Count: > 0 } ? filter.NotContainsI3Ds.ToList() : null;
        var deviceI3Ds = filter.DeviceI3Ds is { Count: > 0 } ? filter.DeviceI3Ds.ToList() : null;
        if (filter.CustomerI3Ds is { Count: > 0 })
        {
            // A local group belongs to a customer through its device.
            var customerI3Ds = filter.CustomerI3Ds.Select(c => (int?)c).ToList();
            var customerDeviceI3Ds = await Session.GetGenericDAO<AssetManagementDevice>().Query()
                .Where(d => customerI3Ds.Contains(d.CustomerI3D)).Select(d => d.I3D).ToListAsync();
            // Both lists must hold: DeviceI3Ds [1, 2, 3] and customer devices [2, 3, 4] give [2,
            // 3]. A customer without devices leaves an empty list, not null, so the device
            // condition stays in place and no group matches.
            deviceI3Ds = deviceI3Ds == null ? customerDeviceI3Ds : deviceI3Ds.Intersect(customerDeviceI3Ds).ToList();
        }

        // The remaining conditions are combined with AND: the group must be in I3Ds, not in
        // NotContainsI3Ds, and on one of the device ids.
        return g => (i3Ds == null || i3Ds.Contains(g.I3D))
                    && (notI3Ds == null || !notI3Ds.Contains(g.I3D))
                    && (deviceI3Ds == null || deviceI3Ds.Contains(g.DeviceI3D));
    }
}
