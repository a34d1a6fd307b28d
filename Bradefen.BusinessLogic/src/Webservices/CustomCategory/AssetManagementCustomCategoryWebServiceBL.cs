/*
 * Serves four kinds of custom category records (data, columns, layouts and settings) to web
 * service callers, each with a read, a save and a delete. Reads pass the caller's filter to
 * AssetManagementCustomCategoryBL, and ToDTOs maps the entity list it returns into transfer
 * objects. Saves and deletes do not go through that class for their database work. SaveOrUpdate
 * loads or creates each entity through the session's generic DAO. Delete hands the DAO a predicate
 * built by the static DataWhere, ColumnWhere, LayoutWhere or SettingWhere helpers of that same
 * class.
 */
using System.Linq.Expressions;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset.CustomCategory;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.CustomCategory.Filter;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;

namespace Bradefen.BusinessLogic.WebServices.CustomCategory;

/// <summary>
/// Custom category columns, values, settings and layouts for remote clients: read by filter, saved as given
/// (an I3D above zero updates that row), deleted by filter.
/// </summary>
public class AssetManagementCustomCategoryWebServiceBL : BaseBL
{
    /// <summary>
    /// Built from the same session the base class receives, so reads run in the session that saves
    /// and deletes also use.
    /// </summary>
    private readonly AssetManagementCustomCategoryBL _customCategoryBL;

    public AssetManagementCustomCategoryWebServiceBL(DAOSession session) : base(session)
    {
        _customCategoryBL = new AssetManagementCustomCategoryBL(session);
    }

    public async Task<Result<List<AssetManagementCustomCategoryDataDTO>>> GetAssetManagementCustomCategoryDatasByFilter(AssetManagementCustomCategoryDataFilter filter)
        => ToDTOs<AssetManagementCustomCategoryData, AssetManagementCustomCategoryDataDTO>(await _customCategoryBL.GetCustomCategoryData(filter));

    public Task<Result<List<AssetManagementCustomCategoryDataDTO>>> SaveOrUpdateAssetManagementCustomCategoryDatas(List<AssetManagementCustomCategoryDataDTO> datas)
        => SaveOrUpdate<AssetManagementCustomCategoryData, AssetManagementCustomCategoryDataDTO>(datas);

    public Task<Result> DeleteAssetManagementCustomCategoryDatas(AssetManagementCustomCategoryDataFilter filter)
        => Delete(AssetManagementCustomCategoryBL.DataWhere(filter));

    public async Task<Result<List<AssetManagementCustomCategoryColumnDTO>>> GetAssetManagementCustomCategoryColumnsByFilter(AssetManagementCustomCategoryColumnFilter filter)
        => ToDTOs<AssetManagementCustomCategoryColumn, AssetManagementCustomCategoryColumnDTO>(await _customCategoryBL.GetCustomCategoryColumn(filter));

    public Task<Result<List<AssetManagementCustomCategoryColumnDTO>>> SaveOrUpdateAssetManagementCustomCategoryColumns(List<AssetManagementCustomCategoryColumnDTO> columns)
        => SaveOrUpdate<AssetManagementCustomCategoryColumn, AssetManagementCustomCategoryColumnDTO>(columns);

    public Task<Result> DeleteAssetManagementCustomCategoryColumns(AssetManagementCustomCategoryColumnFilter filter)
        => Delete(AssetManagementCustomCategoryBL.ColumnWhere(filter));

    public async Task<Result<List<AssetManagementCustomCategoryLayoutDTO>>> GetAssetManagementCustomCategoryLayoutsByFilter(AssetManagementCustomCategoryLayoutFilter filter)
        => ToDTOs<AssetManagementCustomCategoryLayout, AssetManagementCustomCategoryLayoutDTO>(await _customCategoryBL.GetCustomCategoryLayout(filter));

    public Task<Result<List<AssetManagementCustomCategoryLayoutDTO>>> SaveOrUpdateAssetManagementCustomCategoryLayouts(List<AssetManagementCustomCategoryLayoutDTO> layouts)
        => SaveOrUpdate<AssetManagementCustomCategoryLayout, AssetManagementCustomCategoryLayoutDTO>(layouts);

    public Task<Result> DeleteAssetManagementCustomCategoryLayouts(AssetManagementCustomCategoryLayoutFilter filter)
        => Delete(AssetManagementCustomCategoryBL.LayoutWhere(filter));

    public async Task<Result<List<AssetManagementCustomCategorySettingDTO>>> GetAssetManagementCustomCategorySettingsByFilter(AssetManagementCustomCategorySettingFilter filter)
        => ToDTOs<AssetManagementCustomCategorySetting, AssetManagementCustomCategorySettingDTO>(await _customCategoryBL.GetCustomCategorySetting(filter));

    public Task<Result<List<AssetManagementCustomCategorySettingDTO>>> SaveOrUpdateAssetManagementCustomCategorySettings(List<AssetManagementCustomCategorySettingDTO> settings)
        => SaveOrUpdate<AssetManagementCustomCategorySetting, AssetManagementCustomCategorySettingDTO>(settings);

    public Task<Result> DeleteAssetManagementCustomCategorySettings(AssetManagementCustomCategorySettingFilter filter)
        => Delete(AssetManagementCustomCategoryBL.SettingWhere(filter));

    /// <summary>
    /// Only result.Data is carried over: the returned result is always built as a success from the
    /// mapped list, and nothing else from the incoming result is passed on.
    /// </summary>
    private static Result<List<TDTO>> ToDTOs<TEntity, TDTO>(Result<List<TEntity>> result)
    {
        return Result<List<TDTO>>.AsSuccess(ObjectMapper.Map<List<TEntity>, List<TDTO>>(result.Data));
    }

    /// <summary>
    /// Generic save shared by all four record kinds; TEntity needs a parameterless constructor for
    /// rows that are not stored yet.
    /// </summary>
    private async Task<Result<List<TDTO>>> SaveOrUpdate<TEntity, TDTO>(List<TDTO> dtos) where TEntity : BaseEntity, new() where TDTO : BaseDTO
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var saved = new List<TEntity>();
        // A null list is treated as empty, so nothing is saved and the reply is an empty success
        // list.
        foreach (var dto in dtos ?? new List<TDTO>())
        {
            // An I3D above zero loads the stored row, so fields the mapper does not touch keep
            // their stored values. Zero, a negative id or an id with no stored row falls back to a
            // new entity. Example: I3D 7 with row 7 present updates row 7, while I3D 7 with no row
            // 7 saves a fresh entity instead.
            var entity = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new TEntity();
            // The mapper copies the transfer object's I3D onto the entity, so the loaded or fresh
            // id is kept and written back afterwards. Without this, an id with no stored row would
            // end up on the new entity.
            var i3D = entity.I3D;
            ObjectMapper.Map(dto, entity);
            entity.I3D = i3D;
            // Entities are saved one by one in list order, and the list collects what the DAO
            // returns, so the reply reflects the stored state rather than the input.
            saved.Add(await dao.SaveOrUpdate(entity));
        }

        return Result<List<TDTO>>.AsSuccess(ObjectMapper.Map<List<TEntity>, List<TDTO>>(saved));
    }

    /// <summary>
    /// Deletes every row that matches the predicate in one DAO call; the success result carries no
    /// count of removed rows.
    /// </summary>
    private async Task<Result> Delete<TEntity>(Expression<Func<TEntity, bool>> where) where TEntity : BaseEntity
    {
        await Session.GetGenericDAO<TEntity>().Delete(where);
        return Result.AsSuccess();
    }
}
