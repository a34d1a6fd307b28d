/*
 * Maps ExServer inventory rows between entities and DTOs for remote callers. It derives from
 * BaseBL, not from the shared item base class, so each method fetches the generic DAO for
 * AssetManagementExServer from Session itself, runs one read, save or delete, and maps the outcome
 * through ObjectMapper.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The Exchange servers of a customer, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExServerWebServiceBL : BaseBL
{
    public AssetManagementExServerWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Applies no filter, so the list holds the rows of every customer.
    /// </summary>
    public async Task<List<AssetManagementExServerDTO>> GetAllAssetManagementExServeres()
    {
        return ObjectMapper.Map<IList<AssetManagementExServer>, List<AssetManagementExServerDTO>>(await Session.GetGenericDAO<AssetManagementExServer>().GetList());
    }

    /// <summary>
    /// The entries of the customer with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExServerDTO>> GetAllAssetManagementExServerByCustomer(int customerI3D)
    {
        return ObjectMapper.Map<IList<AssetManagementExServer>, List<AssetManagementExServerDTO>>(await Session.GetGenericDAO<AssetManagementExServer>().GetList(f => f.CustomerI3D == customerI3D));
    }

    public async Task<Result<AssetManagementExServerDTO>> SaveAssetManagementExServer(AssetManagementExServerDTO item)
    {
        // The DTO is mapped onto a new entity and passed to SaveOrUpdate, and the entity that
        // SaveOrUpdate returns is what gets mapped back. The caller therefore sees the returned
        // entity, not its own input.
        var saved = await Session.GetGenericDAO<AssetManagementExServer>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExServerDTO, AssetManagementExServer>(item));
        return Result<AssetManagementExServerDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExServer, AssetManagementExServerDTO>(saved));
    }

    public async Task<Result> DeleteAssetManagementExServerById(int i3d)
    {
        var deleted = await Session.GetGenericDAO<AssetManagementExServer>().Delete(f => f.I3D == i3d);
        // Delete's numeric result is compared with zero. Any positive value is success; zero or
        // less becomes an error whose message carries the requested I3D, for example 17.
        return deleted > 0 ? Result.AsSuccess() : Result.AsError($"Der Exchange-Server {i3d} wurde nicht gefunden.");
    }
}
