using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// An agent reinstallation at the next restart of a device: table DeployableSystemCrawlerNextRestartJobs (statement
/// AddColumnVersionPortalI3DDeployableSystemCrawlerNextRestartJobs); the columns carry the names of the properties.
/// </summary>
public class DeployableSystemCrawlerNextRestartJobMaps : BaseMaps<DeployableSystemCrawlerNextRestartJob>
{
    public DeployableSystemCrawlerNextRestartJobMaps()
    {
        Table("DeployableSystemCrawlerNextRestartJobs");
        Map(x => x.PackageVersionName);
        Map(x => x.PackageVersionPortalI3D);
        Map(x => x.ExecutionState).CustomType<DeployableSystemCrawlerNextRestartJobExecutionState>();
        Map(x => x.CustomerI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.DeviceShortName);
        Map(x => x.CreatedByAppUser);
        Map(x => x.CreatedDate);
    }
}
