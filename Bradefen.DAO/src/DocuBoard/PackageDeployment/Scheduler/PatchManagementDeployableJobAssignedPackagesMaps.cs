using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// A package version assigned to a patch management job: table PatchManagementDeployableJobAssignedPackages (update script
/// 50834 adds the WinGet columns); the other columns carry the names of the properties.
/// </summary>
public class PatchManagementDeployableJobAssignedPackagesMaps : PatchManagementDeployableJobAssignedPackagesBaseMaps<PatchManagementDeployableJobAssignedPackages>
{
    public PatchManagementDeployableJobAssignedPackagesMaps()
    {
        Table("PatchManagementDeployableJobAssignedPackages");
    }
}

/// <summary>
/// The columns that the assignment and its overview share.
/// </summary>
public abstract class PatchManagementDeployableJobAssignedPackagesBaseMaps<T> : BaseMaps<T> where T : PatchManagementDeployableJobAssignedPackages
{
    protected PatchManagementDeployableJobAssignedPackagesBaseMaps()
    {
        Map(x => x.JobI3D);
        Map(x => x.VersionPortalI3D).Nullable();
        Map(x => x.PackagePortalI3D).Nullable();
        Map(x => x.Status).CustomType<StatusType>();
        Map(x => x.ServiceConnectorDownloadSuccessful).Nullable();
        Map(x => x.ServiceConnectorDownloadErrorMessage).Length(int.MaxValue);
        Map(x => x.VersionI3D).Nullable();
        Map(x => x.PackageI3D).Nullable();
        Map(x => x.WinGetVersionI3D).Nullable();
        Map(x => x.WinGetPackageI3D).Nullable();
    }
}
