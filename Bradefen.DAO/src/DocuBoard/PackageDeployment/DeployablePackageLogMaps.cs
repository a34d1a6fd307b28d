using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A log entry of a deployable job: table DeployablePackageLogs (update script 50000); columns after the properties.
/// </summary>
public class DeployablePackageLogMaps : BaseMaps<DeployablePackageLog>
{
    public DeployablePackageLogMaps()
    {
        Table("DeployablePackageLogs");
        Map(x => x.DeployableJobI3D);
        Map(x => x.LogType);
        Map(x => x.LogDescription).Length(int.MaxValue);
        Map(x => x.CreatedDate);
    }
}
