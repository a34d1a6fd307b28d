/*
 * Reads and saves stored mailbox rows, all of them or those of one mailbox database, through a
 * generic DAO on the inherited Session, with ObjectMapper converting both ways.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The mailboxes of an Exchange mailbox database, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExMailboxWebServiceBL : BaseBL
{
    public AssetManagementExMailboxWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxes()
    {
        // The whole table is read without a predicate and mapped in one step.
        return ObjectMapper.Map<IList<AssetManagementExMailbox>, List<AssetManagementExMailboxDTO>>(await Session.GetGenericDAO<AssetManagementExMailbox>().GetList());
    }

    /// <summary>
    /// The entries of the mailbox database with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxByExMailboxDB(int exMailboxDBI3D)
    {
        // Rows match only when ExMailboxDBI3D equals the argument.
        return ObjectMapper.Map<IList<AssetManagementExMailbox>, List<AssetManagementExMailboxDTO>>(await Session.GetGenericDAO<AssetManagementExMailbox>().GetList(f => f.ExMailboxDBI3D == exMailboxDBI3D));
    }

    public async Task<Result<AssetManagementExMailboxDTO>> SaveAssetManagementExMailbox(AssetManagementExMailboxDTO item)
    {
        // A new entity mapped from the DTO is saved; no stored row is read first.
        var saved = await Session.GetGenericDAO<AssetManagementExMailbox>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExMailboxDTO, AssetManagementExMailbox>(item));
        // The saved entity is mapped back, and the Result is always a success.
        return Result<AssetManagementExMailboxDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExMailbox, AssetManagementExMailboxDTO>(saved));
    }
}
