using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A parent-child link between two devices of a customer. Names chosen here (no script names the table; script 50890's
/// AssetManagementDeviceDependencies holds the other entity, AssetManagementDeviceDependency): table
/// AssetManagementDeviceDependenyMappings after the class, columns after the properties.
/// </summary>
public class AssetManagementDeviceDependenyMappingMaps : BaseMaps<AssetManagementDeviceDependenyMapping>
{
    public AssetManagementDeviceDependenyMappingMaps()
    {
        Table("AssetManagementDeviceDependenyMappings");
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.ParentDeviceI3D).Nullable();
        Map(x => x.ChildDeviceI3D).Nullable();
    }
}
