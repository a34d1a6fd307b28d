using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// The packages with their versions: the read-only view cvw_DeployablePackageOverview (update script 50000); columns
/// after the properties.
/// </summary>
public class DeployablePackageOverviewMaps : BaseMaps<DeployablePackageOverview>
{
    public DeployablePackageOverviewMaps()
    {
        Table("cvw_DeployablePackageOverview");
        ReadOnly();
        Map(x => x.PackageName);
        Map(x => x.Vendor);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.PackageVersionI3D);
        Map(x => x.Version);
        Map(x => x.PackageDisplayName);
    }
}
