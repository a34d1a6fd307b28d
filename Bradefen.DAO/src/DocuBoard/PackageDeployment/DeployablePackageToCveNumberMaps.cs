using Bradefen.Data.Entities.DocuBoard.PackageDeployment;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment;

/// <summary>
/// A package version's security advisory number: table DeployablePackageToCveNumber (the name of statement
/// AddPortalI3DToDeployablePackageToCveNumber, script 50053); columns after the properties.
/// </summary>
public class DeployablePackageToCveNumberMaps : BaseMaps<DeployablePackageToCveNumber>
{
    public DeployablePackageToCveNumberMaps()
    {
        Table("DeployablePackageToCveNumber");
        Map(x => x.CveNumber);
        Map(x => x.PackageI3D);
        Map(x => x.PackagePortalI3D).Nullable();
        Map(x => x.VersionI3D);
        Map(x => x.VersionPortalI3D).Nullable();
    }
}
