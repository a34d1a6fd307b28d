using Bradefen.Data.Entities.DocuBoard;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// A package installation planned on a device: table DeployableJobs (update script 50000); its columns carry the names of
/// the properties.
/// </summary>
public class DeployableJobMaps : BaseMaps<DeployableJob>
{
    public DeployableJobMaps()
    {
        Table("DeployableJobs");
        Map(x => x.DeviceI3D);
        Map(x => x.PackageI3D);
        Map(x => x.InstallationTime);
        Map(x => x.CreatedDate);
        Map(x => x.ModifiedDate);
    }
}
