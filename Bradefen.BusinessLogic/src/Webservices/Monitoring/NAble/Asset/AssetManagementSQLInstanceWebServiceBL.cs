/*
 * Reads, saves and deletes SQL instance rows, mapping between entity and DTO with ObjectMapper
 * around each generic DAO call made on the shared session. Reads return mapped lists. The save
 * maps the DTO to an entity, saves or updates it and maps the stored result back. The delete
 * clears the instance's databases before the instance itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Instances of the inventoried SQL servers, read and written as DTOs.
/// </summary>
public class AssetManagementSQLInstanceWebServiceBL : BaseBL
{
    public AssetManagementSQLInstanceWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstances()
    {
        var instances = await Session.GetGenericDAO<AssetManagementSQLInstance>().GetList();
        return ObjectMapper.Map<IList<AssetManagementSQLInstance>, List<AssetManagementSQLInstanceDTO>>(instances);
    }

    public async Task<List<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstanceBySQLServer(int serverI3D)
    {
        // Only instances whose SQLServerI3D equals the given server key are loaded.
        var instances = await Session.GetGenericDAO<AssetManagementSQLInstance>().GetList(i => i.SQLServerI3D == serverI3D);
        return ObjectMapper.Map<IList<AssetManagementSQLInstance>, List<AssetManagementSQLInstanceDTO>>(instances);
    }

    public async Task<Result<AssetManagementSQLInstanceDTO>> SaveAssetManagementSQLInstance(AssetManagementSQLInstanceDTO instance)
    {
        // A null DTO is stopped here, before any mapping or DAO call.
        Guard.NotNull(instance, nameof(instance));

        var saved = await Session.GetGenericDAO<AssetManagementSQLInstance>()
            .SaveOrUpdate(ObjectMapper.Map<AssetManagementSQLInstanceDTO, AssetManagementSQLInstance>(instance));
        // The returned DTO is mapped from the object SaveOrUpdate gave back rather than from the
        // incoming DTO.
        return Result<AssetManagementSQLInstanceDTO>.AsSuccess(ObjectMapper.Map<AssetManagementSQLInstance, AssetManagementSQLInstanceDTO>(saved));
    }

    public async Task<Result> DeleteAssetManagementSQLInstanceById(int instanceI3D)
    {
        // The databases of the instance are removed with it.
        await Session.GetGenericDAO<AssetManagementSQLDatabase>().Delete(d => d.SQLInstanceI3D == instanceI3D);
        // Databases are deleted first, so none is left pointing at a removed instance. Only this
        // count decides the outcome: a count of 0 gives the not-found error even if database rows
        // carrying that instance key were deleted.
        var count = await Session.GetGenericDAO<AssetManagementSQLInstance>().Delete(i => i.I3D == instanceI3D);

        return count > 0 ? Result.AsSuccess() : Result.AsError($"SQL instance {instanceI3D} not found.");
    }
}
