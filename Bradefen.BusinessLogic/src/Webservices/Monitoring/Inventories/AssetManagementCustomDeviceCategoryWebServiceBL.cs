using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Inventories;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;

/// <summary>
/// The custom device categories for remote clients: read by filter, saved as given (an I3D above zero
/// updates that row).
/// </summary>
public class AssetManagementCustomDeviceCategoryWebServiceBL : BaseBL
{
    public AssetManagementCustomDeviceCategoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The categories that match every value the filter sets (null: not restricted).
    /// </summary>
    public async Task<List<AssetManagementCustomDeviceCategoryDTO>> GetCustomDeviceCategories(CustomDeviceCategoryFilter filter)
    {
        filter ??= new CustomDeviceCategoryFilter();
        var categories = await Session.GetGenericDAO<AssetManagementCustomDeviceCategory>().GetList(c =>
            (filter.I3D == null || c.I3D == filter.I3D) &&
            (filter.Name == null || c.Name == filter.Name) &&
            (filter.OnlyActive != true || c.IsActive));
        return ObjectMapper.Map<IList<AssetManagementCustomDeviceCategory>, List<AssetManagementCustomDeviceCategoryDTO>>(categories);
    }

    /// <summary>
    /// Saves the category and gives back its I3D.
    /// </summary>
    public async Task<Result<int>> SaveCustomDeviceCategory(AssetManagementCustomDeviceCategoryDTO category)
    {
        var dao = Session.GetGenericDAO<AssetManagementCustomDeviceCategory>();
        var entity = (category.I3D > 0 ? await dao.GetById(category.I3D) : null) ?? new AssetManagementCustomDeviceCategory();
        ObjectMapper.Map(category, entity);
        var saved = await dao.SaveOrUpdate(entity);
        return Result<int>.AsSuccess(saved.I3D);
    }
}
