/*
 * Lists and saves stored mailbox permission rows, all at once or per mailbox, each call going
 * through a generic DAO on the inherited Session with ObjectMapper converting entities and DTOs.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The permissions on an Exchange mailbox, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExMailboxPermissionWebServiceBL : BaseBL
{
    public AssetManagementExMailboxPermissionWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementExMailboxPermissionDTO>> GetAllAssetManagementExMailboxPermissiones()
    {
        // Loads every permission row with no predicate and maps the whole list at once.
        return ObjectMapper.Map<IList<AssetManagementExMailboxPermission>, List<AssetManagementExMailboxPermissionDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxPermission>().GetList());
    }

    /// <summary>
    /// The entries of the mailbox with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExMailboxPermissionDTO>> GetAllAssetManagementExMailboxPermissionByExMailbox(int exMailboxI3D)
    {
        // Only rows whose ExMailboxI3D equals the argument are loaded.
        return ObjectMapper.Map<IList<AssetManagementExMailboxPermission>, List<AssetManagementExMailboxPermissionDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxPermission>().GetList(f => f.ExMailboxI3D == exMailboxI3D));
    }

    public async Task<Result<AssetManagementExMailboxPermissionDTO>> SaveAssetManagementExMailboxPermission(AssetManagementExMailboxPermissionDTO item)
    {
        // The DTO becomes a new entity for SaveOrUpdate, so every saved value comes from the DTO
        // rather than a loaded row.
        var saved = await Session.GetGenericDAO<AssetManagementExMailboxPermission>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExMailboxPermissionDTO, AssetManagementExMailboxPermission>(item));
        // The saved entity, not the input DTO, is mapped back; the Result is always a success.
        return Result<AssetManagementExMailboxPermissionDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExMailboxPermission, AssetManagementExMailboxPermissionDTO>(saved));
    }
}
