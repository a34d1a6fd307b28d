using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A shared folder of a device. Names: table named by update scripts 10214 and 50890 (DeviceI3D by 50890); the other
/// columns after the properties (chosen here).
/// </summary>
public class AssetManagementFolderForShareMaps : BaseMaps<AssetManagementFolderForShare>
{
    public AssetManagementFolderForShareMaps()
    {
        Table("AssetManagementFolderForShare");
        Map(x => x.ShareName);
        Map(x => x.Path).Length(int.MaxValue);
        Map(x => x.DeviceI3D);
        Map(x => x.EmergencyPlanCount);
    }
}
