using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A package source: table DeployablePackageSources, chosen here after the class (no statement names it); columns after
/// the properties, the kind as INT.
/// </summary>
public class DeployablePackageSourceMaps : BaseMaps<DeployablePackageSource>
{
    public DeployablePackageSourceMaps()
    {
        Table("DeployablePackageSources");
        Map(x => x.Path);
        Map(x => x.Username);
        Map(x => x.Password);
        Map(x => x.Kind).CustomType<DeployablePackageSourceKind>();
        Map(x => x.ReadOnly);
        Map(x => x.Priority);
    }
}
