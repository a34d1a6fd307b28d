/*
 * Lists and saves stored mailbox folder statistic rows, either all of them or those of one
 * mailbox. Every method gets its DAO from the inherited Session and maps between entity and DTO
 * with ObjectMapper; nothing is kept between calls.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The folder statistics of an Exchange mailbox, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExMailboxFolderStatisticWebServiceBL : BaseBL
{
    public AssetManagementExMailboxFolderStatisticWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatistices()
    {
        // Unfiltered: every stored row is loaded and mapped in one list mapping.
        return ObjectMapper.Map<IList<AssetManagementExMailboxFolderStatistic>, List<AssetManagementExMailboxFolderStatisticDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxFolderStatistic>().GetList());
    }

    /// <summary>
    /// The entries of the mailbox with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatisticByExMailbox(int exMailboxI3D)
    {
        // ExMailboxI3D is compared by equality, so only rows of exactly that mailbox come back.
        return ObjectMapper.Map<IList<AssetManagementExMailboxFolderStatistic>, List<AssetManagementExMailboxFolderStatisticDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxFolderStatistic>().GetList(f => f.ExMailboxI3D == exMailboxI3D));
    }

    public async Task<Result<AssetManagementExMailboxFolderStatisticDTO>> SaveAssetManagementExMailboxFolderStatistic(AssetManagementExMailboxFolderStatisticDTO item)
    {
        // A fresh entity is built from the DTO and handed to SaveOrUpdate; no stored row is loaded
        // first to merge with.
        var saved = await Session.GetGenericDAO<AssetManagementExMailboxFolderStatistic>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExMailboxFolderStatisticDTO, AssetManagementExMailboxFolderStatistic>(item));
        // Maps the entity returned by the save, so the caller sees it as stored; this method
        // builds no failed Result.
        return Result<AssetManagementExMailboxFolderStatisticDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExMailboxFolderStatistic, AssetManagementExMailboxFolderStatisticDTO>(saved));
    }
}
