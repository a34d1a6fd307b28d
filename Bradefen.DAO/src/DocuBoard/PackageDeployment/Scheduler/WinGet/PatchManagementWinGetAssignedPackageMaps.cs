/*
 * Maps the WinGet assigned-package entity to its table, keyed by I3D, with four columns marked
 * non-nullable.
 */
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet;

namespace Bradefen.DAO.Mappings.DocuBoard.PackageDeployment.Scheduler.WinGet;

public class PatchManagementWinGetAssignedPackageMaps : BaseMaps<PatchManagementWinGetAssignedPackage> {
    public PatchManagementWinGetAssignedPackageMaps() {
        Table("PatchManagementWinGetAssignedPackages");
        Id(x => x.I3D);
        // Without a Column call, these properties keep their own names as column names.
        Map(x => x.JobI3D).Not.Nullable();
        Map(x => x.PackageI3D).Not.Nullable();
        Map(x => x.VersionI3D).Not.Nullable();
        Map(x => x.Status).Not.Nullable();
    }
}
