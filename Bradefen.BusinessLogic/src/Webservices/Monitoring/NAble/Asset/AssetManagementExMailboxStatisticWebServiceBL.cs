/*
 * Reads and saves stored mailbox statistic rows: the full table, the rows of one mailbox, or a
 * single row. All three methods use a generic DAO from the inherited Session and ObjectMapper for
 * conversion, and share no state.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The statistics of an Exchange mailbox, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementExMailboxStatisticWebServiceBL : BaseBL
{
    public AssetManagementExMailboxStatisticWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatistices()
    {
        // No predicate, so the full table is loaded before mapping.
        return ObjectMapper.Map<IList<AssetManagementExMailboxStatistic>, List<AssetManagementExMailboxStatisticDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxStatistic>().GetList());
    }

    /// <summary>
    /// The entries of the mailbox with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatisticByExMailbox(int exMailboxI3D)
    {
        // Filters on ExMailboxI3D equality in the DAO query itself.
        return ObjectMapper.Map<IList<AssetManagementExMailboxStatistic>, List<AssetManagementExMailboxStatisticDTO>>(await Session.GetGenericDAO<AssetManagementExMailboxStatistic>().GetList(f => f.ExMailboxI3D == exMailboxI3D));
    }

    public async Task<Result<AssetManagementExMailboxStatisticDTO>> SaveAssetManagementExMailboxStatistic(AssetManagementExMailboxStatisticDTO item)
    {
        // SaveOrUpdate receives an entity built from the DTO alone, with no stored row merged in.
        var saved = await Session.GetGenericDAO<AssetManagementExMailboxStatistic>().SaveOrUpdate(ObjectMapper.Map<AssetManagementExMailboxStatisticDTO, AssetManagementExMailboxStatistic>(item));
        // Mapping the returned entity lets values set by the save reach the caller; success is the
        // only outcome built here.
        return Result<AssetManagementExMailboxStatisticDTO>.AsSuccess(ObjectMapper.Map<AssetManagementExMailboxStatistic, AssetManagementExMailboxStatisticDTO>(saved));
    }
}
