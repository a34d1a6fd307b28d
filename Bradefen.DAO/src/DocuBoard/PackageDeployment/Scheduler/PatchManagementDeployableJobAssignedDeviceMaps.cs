using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// A device of a running patch management job: table PatchManagementDeployableJobAssignedDevice (statement
/// AddDeviceI3DPatchManagementDeployableJobAssignedDevice); the columns carry the names of the properties.
/// </summary>
public class PatchManagementDeployableJobAssignedDeviceMaps : BaseMaps<PatchManagementDeployableJobAssignedDevice>
{
    public PatchManagementDeployableJobAssignedDeviceMaps()
    {
        Table("PatchManagementDeployableJobAssignedDevice");
        Map(x => x.RunningJobI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.DeviceHostnameOrIp);
        Map(x => x.AllInstallationsFinished);
        Map(x => x.Status).CustomType<StatusType>();
    }
}
