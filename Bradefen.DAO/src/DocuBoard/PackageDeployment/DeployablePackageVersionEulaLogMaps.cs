using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A record of a package version's licence text being accepted or declined. Names chosen here: table
/// DeployablePackageVersionEulaLogs after DeployablePackageVersionEulas, columns after the properties.
/// </summary>
public class DeployablePackageVersionEulaLogMaps : BaseMaps<DeployablePackageVersionEulaLog>
{
    public DeployablePackageVersionEulaLogMaps()
    {
        Table("DeployablePackageVersionEulaLogs");
        Map(x => x.PackageName);
        Map(x => x.VersionName);
        Map(x => x.VersionNumber);
        Map(x => x.TimeStamp);
        Map(x => x.EulaAccepted);
        Map(x => x.AcceptFromPersonalI3D);
        Map(x => x.JobI3D).Nullable();
    }
}
