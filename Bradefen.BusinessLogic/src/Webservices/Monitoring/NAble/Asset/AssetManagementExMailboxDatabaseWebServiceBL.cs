/*
 * Reads and saves stored mailbox database rows: all of them, those of one Exchange server, or one
 * row to save. Each call takes a generic DAO from the inherited Session and converts with
 * ObjectMapper, so the class keeps no state of its own.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The mailbox databases of an Exchange server, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExMailboxDatabaseWebServiceBL : BaseBL
{
    public AssetManagementExMailboxDatabaseWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabasees()
    {
        // No predicate, so the whole table is loaded and mapped as one list.
        return ObjectMapper.Map<IList<AssetManagementExMailboxDatabase>, List<AssetManagementExMailboxDatabaseDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxDatabase>().GetList());
    }

    /// <summary>
    /// The entries of the Exchange server with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabaseByExServer(int exServerI3D)
    {
        return ObjectMapper.Map<IList<AssetManagementExMailboxDatabase>, List<AssetManagementExMailboxDatabaseDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxDatabase>().GetList(f => f.ExServerI3D == exServerI3D));
    }

    public async Task<Result<AssetManagementExMailboxDatabaseDTO>> SaveAssetManagementExMailboxDatabase(AssetManagementExMailboxDatabaseDTO item)
    {
        // The DTO is mapped into a new entity, not onto a loaded row, so what is saved comes
        // wholly from the DTO.
        var saved = await Session.GetGenericDAO<AssetManagementExMailboxDatabase>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExMailboxDatabaseDTO, AssetManagementExMailboxDatabase>(item));
        // The entity the save returns is mapped back, not the input, so values the save assigns
        // show in the result; the Result is always a success.
        return Result<AssetManagementExMailboxDatabaseDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExMailboxDatabase, AssetManagementExMailboxDatabaseDTO>(saved));
    }
}
