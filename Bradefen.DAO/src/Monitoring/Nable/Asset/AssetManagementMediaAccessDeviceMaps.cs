using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A removable media drive of a device. Names: table named by update scripts 10214 and 50890 (DeviceI3D by 50890);
/// the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementMediaAccessDeviceMaps : BaseMaps<AssetManagementMediaAccessDevice>
{
    public AssetManagementMediaAccessDeviceMaps()
    {
        Table("AssetManagementMediaAccessDevice");
        Map(x => x.UniqueID);
        Map(x => x.MediaType);
        Map(x => x.DeviceI3D);
        Map(x => x.EmergencyPlanCount);
    }
}
