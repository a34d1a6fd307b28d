using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The custom inventories of a customer (each in one custom device category) for remote clients.
/// </summary>
public class AssetManagementCustomInventoryWebServiceBL : BaseBL
{
    public AssetManagementCustomInventoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The customer's inventories in the given category.
    /// </summary>
    public async Task<List<AssetManagementCustomInventoryDTO>> GetCustomInventories(int customDeviceCategoryI3D, int customerI3D)
    {
        var inventories = await Session.GetGenericDAO<AssetManagementCustomInventory>()
            .GetList(i => i.CustomDeviceCategoryI3D == customDeviceCategoryI3D && i.CustomerI3D == customerI3D);
        return ObjectMapper.Map<IList<AssetManagementCustomInventory>, List<AssetManagementCustomInventoryDTO>>(inventories);
    }

    /// <summary>
    /// The customer's inventories in any of the filter's categories (none given: in all of them).
    /// </summary>
    public async Task<List<AssetManagementCustomInventoryDTO>> GetCustomInventoriesByByFilter(AssetManagementCustomInventoryFilter filter)
    {
        var categoryI3Ds = filter.CategoryI3Ds ?? new List<int>();
        var inventories = await Session.GetGenericDAO<AssetManagementCustomInventory>()
            .GetList(i => i.CustomerI3D == filter.CustomerI3D && (categoryI3Ds.Count == 0 || categoryI3Ds.Contains(i.CustomDeviceCategoryI3D)));
        return ObjectMapper.Map<IList<AssetManagementCustomInventory>, List<AssetManagementCustomInventoryDTO>>(inventories);
    }

    /// <summary>
    /// Saves the inventory as given (an I3D above zero updates that row) and gives back the stored state.
    /// </summary>
    public async Task<AssetManagementCustomInventoryDTO> SaveCustomInventory(AssetManagementCustomInventoryDTO inventory)
    {
        var dao = Session.GetGenericDAO<AssetManagementCustomInventory>();
        var entity = (inventory.I3D > 0 ? await dao.GetById(inventory.I3D) : null) ?? new AssetManagementCustomInventory();
        ObjectMapper.Map(inventory, entity);
        return ObjectMapper.Map<AssetManagementCustomInventory, AssetManagementCustomInventoryDTO>(await dao.SaveOrUpdate(entity));
    }
}
