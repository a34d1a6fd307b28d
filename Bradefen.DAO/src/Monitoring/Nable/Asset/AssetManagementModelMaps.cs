using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device model of the asset inventory, of a category and a manufacturer. Names chosen here (no script names the
/// table): table AssetManagementModels after the class, columns after the properties.
/// </summary>
public class AssetManagementModelMaps : BaseMaps<AssetManagementModel>
{
    public AssetManagementModelMaps()
    {
        Table("AssetManagementModels");
        Map(x => x.Name);
        Map(x => x.CategoryI3D);
        Map(x => x.ManufacturerI3D);
    }
}
