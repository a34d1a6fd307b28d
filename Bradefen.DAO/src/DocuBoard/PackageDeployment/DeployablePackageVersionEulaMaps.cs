using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// The licence text of a package version. Names chosen here: table DeployablePackageVersionEulas after
/// DeployablePackageVersions, columns after the properties.
/// </summary>
public class DeployablePackageVersionEulaMaps : BaseMaps<DeployablePackageVersionEula>
{
    public DeployablePackageVersionEulaMaps()
    {
        Table("DeployablePackageVersionEulas");
        Map(x => x.Eula).Length(int.MaxValue);
        Map(x => x.PortalI3D).Nullable();
    }
}
