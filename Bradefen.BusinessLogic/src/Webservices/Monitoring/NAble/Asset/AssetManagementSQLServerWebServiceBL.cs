/*
 * Reads, saves and deletes SQL server rows as DTOs, with each call going through a generic DAO of
 * the shared session and ObjectMapper converting between entity and DTO. Deleting a server walks
 * down its hierarchy. It gathers the keys of the server's instances, deletes their databases, then
 * the instances, and last the server, whose delete count alone decides success.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Inventoried SQL servers of the customers, read and written as DTOs.
/// </summary>
public class AssetManagementSQLServerWebServiceBL : BaseBL
{
    public AssetManagementSQLServerWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServers()
    {
        var servers = await Session.GetGenericDAO<AssetManagementSQLServer>().GetList();
        return ObjectMapper.Map<IList<AssetManagementSQLServer>, List<AssetManagementSQLServerDTO>>(servers);
    }

    public async Task<List<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServerByCustomer(int customerI3D)
    {
        // Equality on CustomerI3D keeps only the servers of that one customer.
        var servers = await Session.GetGenericDAO<AssetManagementSQLServer>().GetList(s => s.CustomerI3D == customerI3D);
        return ObjectMapper.Map<IList<AssetManagementSQLServer>, List<AssetManagementSQLServerDTO>>(servers);
    }

    public async Task<Result<AssetManagementSQLServerDTO>> SaveAssetManagementSQLServer(AssetManagementSQLServerDTO server)
    {
        // Null input is rejected before mapping, so SaveOrUpdate is not handed a mapped null.
        Guard.NotNull(server, nameof(server));

        var saved = await Session.GetGenericDAO<AssetManagementSQLServer>()
            .SaveOrUpdate(ObjectMapper.Map<AssetManagementSQLServerDTO, AssetManagementSQLServer>(server));
        return Result<AssetManagementSQLServerDTO>.AsSuccess(ObjectMapper.Map<AssetManagementSQLServer, AssetManagementSQLServerDTO>(saved));
    }

    public async Task<Result> DeleteAssetManagementSQLServerById(int serverI3D)
    {
        // The instances of the server, and their databases, are removed with it.
        var instanceI3Ds = (await Session.GetGenericDAO<AssetManagementSQLInstance>().GetList(i => i.SQLServerI3D == serverI3D))
            .Select(i => i.I3D).ToList();
        // Instance keys are read into a list first because databases refer to instances, not
        // servers. If the server has no instances, the list is empty and Contains matches no
        // database.
        await Session.GetGenericDAO<AssetManagementSQLDatabase>().Delete(d => instanceI3Ds.Contains(d.SQLInstanceI3D));
        await Session.GetGenericDAO<AssetManagementSQLInstance>().Delete(i => i.SQLServerI3D == serverI3D);
        // The order is databases, then instances, then the server, so no database or instance of
        // this server is left pointing at a removed parent. A count of 0 yields the not-found
        // error.
        var count = await Session.GetGenericDAO<AssetManagementSQLServer>().Delete(s => s.I3D == serverI3D);

        return count > 0 ? Result.AsSuccess() : Result.AsError($"SQL server {serverI3D} not found.");
    }
}
