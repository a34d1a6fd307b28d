using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler;

/// <summary>
/// The packages of the patch management jobs with the names of package and version: a read-only view. Names chosen here:
/// the view is named after the class (no statement names it), columns after the properties. Polymorphism is explicit, so
/// that a query for the assignments themselves does not read the view too.
/// </summary>
public class PatchManagementDeployableJobAssignedPackagesOverviewMaps : PatchManagementDeployableJobAssignedPackagesBaseMaps<PatchManagementDeployableJobAssignedPackagesOverview>
{
    public PatchManagementDeployableJobAssignedPackagesOverviewMaps()
    {
        Table("PatchManagementDeployableJobAssignedPackagesOverview");
        ReadOnly();
        Polymorphism.Explicit();
        Map(x => x.VersionName);
        Map(x => x.PackageName);
    }
}
