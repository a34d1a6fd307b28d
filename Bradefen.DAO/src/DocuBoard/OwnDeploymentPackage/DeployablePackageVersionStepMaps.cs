using Bradefen.Data.Entities.DocuBoard.OwnDeploymentPackage;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.OwnDeploymentPackage;

/// <summary>
/// A step of an own package version: table DeployablePackageVersionSteps, chosen here after the class; columns after the
/// properties, the kind as INT.
/// </summary>
public class DeployablePackageVersionStepMaps : BaseMaps<DeployablePackageVersionStep>
{
    public DeployablePackageVersionStepMaps()
    {
        Table("DeployablePackageVersionSteps");
        Map(x => x.StepName);
        Map(x => x.PackageVersionI3D);
        Map(x => x.StepOrder);
        Map(x => x.StepKind).CustomType<DeployablePackageStepKind>();
        Map(x => x.StepJson).Length(int.MaxValue);
    }
}
