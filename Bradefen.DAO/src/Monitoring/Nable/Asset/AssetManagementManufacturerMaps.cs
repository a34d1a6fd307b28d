using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A manufacturer of the asset inventory. Names chosen here (no script names the table): table
/// AssetManagementManufacturers after the class, columns after the properties.
/// </summary>
public class AssetManagementManufacturerMaps : BaseMaps<AssetManagementManufacturer>
{
    public AssetManagementManufacturerMaps()
    {
        Table("AssetManagementManufacturers");
        Map(x => x.Name);
    }
}
