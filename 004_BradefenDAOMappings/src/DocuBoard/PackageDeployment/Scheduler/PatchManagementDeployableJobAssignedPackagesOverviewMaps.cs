using Bradefen.Common;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The packages of the patch management jobs with the names of package and version: a read-only view. Names chosen here:
/// the view is named after the class (no statement names it), columns after the properties. Polymorphism is explicit, so
/// that a query for the assignments themselves does not read the view too.
/// </summary>
public class PatchManagementDeployableJobAssignedPackagesOverviewMaps : BaseMaps<PatchManagementDeployableJobAssignedPackagesOverview>
{
    public PatchManagementDeployableJobAssignedPackagesOverviewMaps()
    {
        Table("PatchManagementDeployableJobAssignedPackagesOverview");
        ReadOnly();
        Polymorphism.Explicit();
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
        Map(x => x.VersionName);
        Map(x => x.PackageName);
    }
}
