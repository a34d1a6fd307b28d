using Bradefen.Data.Entities.DocuBoard.OwnDeploymentPackage;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.OwnDeploymentPackage;

/// <summary>
/// A condition of an own package version or of one of its steps: table DeployablePackageVersionConditions, chosen here
/// after the class; columns after the properties, the enums as INT.
/// </summary>
public class DeployablePackageVersionConditionMaps : BaseMaps<DeployablePackageVersionCondition>
{
    public DeployablePackageVersionConditionMaps()
    {
        Table("DeployablePackageVersionConditions");
        Map(x => x.PackageVersionI3D).Nullable();
        Map(x => x.PackageStepI3D).Nullable();
        Map(x => x.OSVersions).CustomType<DeployablePackageOSVersion>();
        Map(x => x.Architecture).CustomType<DeployableVersionArchitecture>();
        Map(x => x.PowershellVersions).CustomType<DeployablePackagePSVersion>();
        Map(x => x.FileState).CustomType<DeployablePackageConditionState>();
        Map(x => x.FilePath);
        Map(x => x.RegistryState).CustomType<DeployablePackageConditionState>();
        Map(x => x.RegistryPath);
    }
}
