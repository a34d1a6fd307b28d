using Bradefen.Data.Entities.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// A scan schedule assigned to a device. Names chosen here: table AssetManagementDalrotiaSchedulerProfileAssignments after
/// the configuration table beside it, columns after the properties.
/// </summary>
public class AssetManagementDalrotiaSchedulerProfileAssignmentMaps : BaseMaps<AssetManagementDalrotiaSchedulerProfileAssignment>
{
    public AssetManagementDalrotiaSchedulerProfileAssignmentMaps()
    {
        Table("AssetManagementDalrotiaSchedulerProfileAssignments");
        Map(x => x.DeviceI3D);
        Map(x => x.ProfileI3D);
    }
}
