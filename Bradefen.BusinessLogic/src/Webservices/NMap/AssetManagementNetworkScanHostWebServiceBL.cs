/*
 * Reads, saves and deletes the hosts found by network scans as AssetManagementNetworkScanHostDTO.
 * Reads turn the filter into one predicate built by CreateFilterExpression and pass it to the
 * generic DAO; saves map each DTO to an entity, store it and map the saved entities back; deletes
 * remove the hosts' ports before the hosts. Every public method rejects a null filter or a null or
 * empty list through Guard before touching the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.NMap;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.NMap;
using TaldaLia.Bradefen.WebServices.Entities.NMap;

namespace Bradefen.BusinessLogic.WebServices.NMap;

/// <summary>
/// Hosts found by network scans, read by filter, saved and deleted as DTOs.
/// </summary>
public class AssetManagementNetworkScanHostWebServiceBL : BaseBL
{
    public AssetManagementNetworkScanHostWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementNetworkScanHostDTO>>> GetAMNetworkScanHosts(AssetManagementNetworkScanHostFilter filter)
    {
        // The filter object is required, but one whose lists are all null or empty and whose
        // DeviceType is null returns every host.
        Guard.NotNull(filter, nameof(filter));

        var hosts = await Session.GetGenericDAO<AssetManagementNetworkScanHost>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementNetworkScanHostDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementNetworkScanHost>, List<AssetManagementNetworkScanHostDTO>>(hosts));
    }

    public async Task<Result<List<AssetManagementNetworkScanHostDTO>>> SaveOrUpdateAMNetworkScanHosts(List<AssetManagementNetworkScanHostDTO> hosts)
    {
        // A null or empty list is refused before anything is written.
        Guard.NotNullOrEmpty(hosts, nameof(hosts));

        var saved = new List<AssetManagementNetworkScanHost>();
        foreach (var host in hosts)
        {
            // The entity returned by SaveOrUpdate, not the input DTO, is collected, so the result
            // reflects what was stored, in input order.
            saved.Add(await Session.GetGenericDAO<AssetManagementNetworkScanHost>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementNetworkScanHostDTO, AssetManagementNetworkScanHost>(host)));
        }

        return Result<List<AssetManagementNetworkScanHostDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementNetworkScanHost>, List<AssetManagementNetworkScanHostDTO>>(saved));
    }

    public async Task<Result> DeleteNetworkScanHosts(List<int> hostI3Ds)
    {
        Guard.NotNullOrEmpty(hostI3Ds, nameof(hostI3Ds));

        // The open ports found on a host go with it.
        await Session.GetGenericDAO<AssetManagementNetworkScanPort>().Delete(p => hostI3Ds.Contains(p.HostI3D));
        // Runs after the ports are gone, since ports refer to their host through HostI3D; both
        // deletes use the same id list.
        await Session.GetGenericDAO<AssetManagementNetworkScanHost>().Delete(h => hostI3Ds.Contains(h.I3D));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementNetworkScanHost, bool>> CreateFilterExpression(AssetManagementNetworkScanHostFilter filter)
    {
        // An empty list is turned into null so that it means no restriction, e.g. I3DList = []
        // with CustomerI3DList = [7] matches every host of customer 7 instead of none.
        var i3Ds = filter.I3DList is { Count: > 0 } ? filter.I3DList : null;
        var ips = filter.IpAdressList is { Count: > 0 } ? filter.IpAdressList : null;
        var deviceIds = filter.DeviceIdList is { Count: > 0 } ? filter.DeviceIdList : null;
        var deviceGuids = filter.DeviceGuidList is { Count: > 0 } ? filter.DeviceGuidList : null;
        var customerI3Ds = filter.CustomerI3DList is { Count: > 0 } ? filter.CustomerI3DList : null;
        var deviceType = filter.DeviceType;

        // DeviceType is taken as it is: when it is not null, a host must have exactly that type;
        // each other restriction applies only when its list had entries.
        return h => (i3Ds == null || i3Ds.Contains(h.I3D))
                    && (ips == null || ips.Contains(h.HostIP))
                    && (deviceIds == null || deviceIds.Contains(h.DeviceId))
                    && (deviceGuids == null || deviceGuids.Contains(h.DeviceGuid))
                    && (customerI3Ds == null || customerI3Ds.Contains(h.CustomerI3D))
                    && (deviceType == null || h.DeviceType == deviceType);
    }
}
