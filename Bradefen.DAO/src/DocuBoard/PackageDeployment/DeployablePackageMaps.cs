using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A deployable package: table DeployablePackages (the statements name it); columns chosen here after the properties. Its
/// tags and versions are not mapped as lists: the versions are read through their own map (PackageI3D).
/// </summary>
public class DeployablePackageMaps : BaseMaps<DeployablePackage>
{
    public DeployablePackageMaps()
    {
        Table("DeployablePackages");
        Map(x => x.PortalI3D).Nullable();
        Map(x => x.PackageName);
        Map(x => x.Vendor);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.DescriptionEN).Length(int.MaxValue);
        Map(x => x.CreatedByI3D);
        Map(x => x.CreatedAt);
        Map(x => x.ChangedByI3D);
        Map(x => x.ChangedAt);
        Map(x => x.IsHidden);
        Map(x => x.Icon).Length(int.MaxValue).Nullable();
        Map(x => x.Website);
        Map(x => x.IsIxretoelriRaPackage);
    }
}
