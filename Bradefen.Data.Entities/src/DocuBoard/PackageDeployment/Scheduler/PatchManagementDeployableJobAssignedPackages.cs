/*
 * One package assigned to a scheduled job, with a status and the result of a download by the
 * service connector.
 */
using Bradefen.Common;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler
{
    public class PatchManagementDeployableJobAssignedPackages : BaseEntity
    {
        public virtual int JobI3D { get; set; }

        /// <summary>
        /// Portal, plain and WinGet version and package ids form nullable pairs, and nothing here
        /// requires exactly one pair to be set.
        /// </summary>
        public virtual int? VersionPortalI3D { get; set; }

        public virtual int? PackagePortalI3D { get; set; }

        public virtual Bradefen.Common.StatusType Status { get; set; }

        /// <summary>
        /// This is bool?, so null, meaning not yet reported, differs from false, and the error
        /// message is a separate string.
        /// </summary>
        public virtual bool? ServiceConnectorDownloadSuccessful { get; set; }

        public virtual string ServiceConnectorDownloadErrorMessage { get; set; }

        public virtual int? VersionI3D { get; set; }

        public virtual int? PackageI3D { get; set; }

        public virtual int? WinGetVersionI3D { get; set; }

        public virtual int? WinGetPackageI3D { get; set; }
    }
}
