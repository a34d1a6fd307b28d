using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A step of an agent reinstallation at the next restart: table DeployableSystemCrawlerNextRestartHistory (statement
/// AddColumnStatusDeployableSystemCrawlerNextRestartHistory); the other columns carry the names of the properties.
/// </summary>
public class DeployableSystemCrawlerNextRestartHistoryMaps : BaseMaps<DeployableSystemCrawlerNextRestartHistory>
{
    public DeployableSystemCrawlerNextRestartHistoryMaps()
    {
        Table("DeployableSystemCrawlerNextRestartHistory");
        Map(x => x.NextRestartJobI3D);
        Map(x => x.CreatedDate);
        Map(x => x.Message).Length(int.MaxValue);
        Map(x => x.Status).CustomType<DeployableSystemCrawlerNextRestartHistoryStatus>();
    }
}
