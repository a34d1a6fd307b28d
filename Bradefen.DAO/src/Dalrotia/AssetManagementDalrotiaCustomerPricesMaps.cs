using Bradefen.Data.Entities.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The asset inventory product's prices per customer: table AssetManagementDalrotiaCustomerPrices (statement
/// AddTableAssetManagementDalrotiaCustomerPrices; its columns carry the names of the properties).
/// </summary>
public class AssetManagementDalrotiaCustomerPricesMaps : BaseMaps<AssetManagementDalrotiaCustomerPrices>
{
    public AssetManagementDalrotiaCustomerPricesMaps()
    {
        Table("AssetManagementDalrotiaCustomerPrices");
        Map(x => x.CustomerI3D);
        Map(x => x.DalrotiaPriceForCustomerPerServer).Nullable();
        Map(x => x.DalrotiaPriceForCustomerPerWorkstation).Nullable();
    }
}
