/*
 * Adds version and package display names to an assigned package row, so the row can be shown by
 * name.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler
{
    public class PatchManagementDeployableJobAssignedPackagesOverview : PatchManagementDeployableJobAssignedPackages
    {
        public virtual string VersionName { get; set; }

        public virtual string PackageName { get; set; }
    }
}
