using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A version of a deployable package. Names chosen here: table DeployablePackageVersions after DeployablePackages (the
/// statements name both), columns after the properties (Architecture and PortalI3D are named by statements). The tested
/// operating systems and validation data of the deployment portal are not mapped: nothing in the build reads them.
/// </summary>
public class DeployablePackageVersionMaps : BaseMaps<DeployablePackageVersion>
{
    public DeployablePackageVersionMaps()
    {
        Table("DeployablePackageVersions");
        Map(x => x.PortalI3D).Nullable();
        Map(x => x.Version);
        Map(x => x.PackageI3D);
        Map(x => x.CreatedByI3D);
        Map(x => x.CreatedAt);
        Map(x => x.ChangedByI3D);
        Map(x => x.ChangedAt);
        Map(x => x.PackageID);
        Map(x => x.EncryptedFileName);
        Map(x => x.EncryptedFilePassword);
        Map(x => x.Architecture).CustomType<DeployableVersionArchitecture>();
    }
}
