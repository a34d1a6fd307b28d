/*
 * Reads, saves and deletes the ports recorded on scanned hosts as
 * AssetManagementNetworkScanPortDTO. Reads pass one predicate from CreateFilterExpression to the
 * generic DAO, saves store each mapped DTO and map the saved entities back, and deletes remove
 * ports by id. Each public method rejects a null filter or a null or empty list through Guard
 * first; ports are also deleted with their host by AssetManagementNetworkScanHostWebServiceBL.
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
/// Ports found open (or closed) on scanned hosts, read by filter, saved and deleted as DTOs.
/// </summary>
public class AssetManagementNetworkScanPortWebServiceBL : BaseBL
{
    public AssetManagementNetworkScanPortWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AssetManagementNetworkScanPortDTO>>> GetNetworkScanPorts(AssetManagementNetworkScanPortFilter filter)
    {
        // The filter object is required; with all lists null or empty and Status null, every port
        // is returned.
        Guard.NotNull(filter, nameof(filter));

        var ports = await Session.GetGenericDAO<AssetManagementNetworkScanPort>().GetList(CreateFilterExpression(filter));
        return Result<List<AssetManagementNetworkScanPortDTO>>.AsSuccess(
            ObjectMapper.Map<IList<AssetManagementNetworkScanPort>, List<AssetManagementNetworkScanPortDTO>>(ports));
    }

    public async Task<Result<List<AssetManagementNetworkScanPortDTO>>> SaveOrUpdateAMNetworkScanPort(List<AssetManagementNetworkScanPortDTO> ports)
    {
        // A null or empty list is refused before any port is saved.
        Guard.NotNullOrEmpty(ports, nameof(ports));

        var saved = new List<AssetManagementNetworkScanPort>();
        foreach (var port in ports)
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementNetworkScanPort>()
                .SaveOrUpdate(ObjectMapper.Map<AssetManagementNetworkScanPortDTO, AssetManagementNetworkScanPort>(port)));
        }

        return Result<List<AssetManagementNetworkScanPortDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementNetworkScanPort>, List<AssetManagementNetworkScanPortDTO>>(saved));
    }

    public async Task<Result> DeleteAMNetworkScanPort(List<int> portI3Ds)
    {
        // A null or empty id list is refused, so this never runs a delete with an empty match.
        Guard.NotNullOrEmpty(portI3Ds, nameof(portI3Ds));

        await Session.GetGenericDAO<AssetManagementNetworkScanPort>().Delete(p => portI3Ds.Contains(p.I3D));
        return Result.AsSuccess();
    }

    private static Expression<Func<AssetManagementNetworkScanPort, bool>> CreateFilterExpression(AssetManagementNetworkScanPortFilter filter)
    {
        // Empty lists become null and so stop restricting, e.g. HostI3DList = [3] with Port = []
        // returns every port of host 3.
        var i3Ds = filter.I3DList is { Count: > 0 } ? filter.I3DList : null;
        var hostI3Ds = filter.HostI3DList is { Count: > 0 } ? filter.HostI3DList : null;
        var portNumbers = filter.Port is { Count: > 0 } ? filter.Port : null;
        var status = filter.Status;

        // Status is compared only when it is set; each list restricts only when it had at least
        // one entry.
        return p => (i3Ds == null || i3Ds.Contains(p.I3D))
                    && (hostI3Ds == null || hostI3Ds.Contains(p.HostI3D))
                    && (portNumbers == null || portNumbers.Contains(p.Port))
                    && (status == null || p.Status == status);
    }
}
