/*
 * Assigns one package version to a job through JobI3D, PackageI3D and VersionI3D, together with a
 * StatusType status.
 */
using Bradefen.Common;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet
{
    public class PatchManagementWinGetAssignedPackage : BaseEntity
    {
        public virtual int JobI3D { get; set; }
        public virtual StatusType Status { get; set; }
        public virtual int PackageI3D { get; set; }
        public virtual int VersionI3D { get; set; }

    }
}
