using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A package installation on a device: table PatchManagementDeploymentInstallationHistory (after the statement
/// CreateTablePatchManagementDeploymentInstallationHistory); columns after the properties (chosen here).
/// </summary>
public class DeploymentInstallationHistoryMaps : BaseMaps<DeploymentInstallationHistory>
{
    public DeploymentInstallationHistoryMaps()
    {
        Table("PatchManagementDeploymentInstallationHistory");
        Map(x => x.InstalledByEmployeeI3D);
        Map(x => x.InstallDate);
        Map(x => x.VersionPortalI3D);
        Map(x => x.DeviceHostnameOrIp);
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.CustomerI3D);
        Map(x => x.InstallationKind).CustomType<DeploymentInstallationHistoryKind>();
    }
}
