/*
 * Installation history of one device for a job and package version. The download phase and the
 * installation phase each have a success flag, an error message, a status enum and start and end
 * times. There is also an overall status and an upgrade status.
 */
using Bradefen.Common;
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Common;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler
{
    public class PatchManagementDeployableJobInstallationHistory : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual int? VersionPortalI3D { get; set; }

        /// <summary>
        /// The success flags are bool?, so unknown differs from false. The status enums are
        /// non-nullable and start at their zero value.
        /// </summary>
        public virtual bool? InstallationSuccessful { get; set; }

        public virtual string InstallationErrorMessage { get; set; }

        public virtual bool? DownloadSuccessful { get; set; }

        public virtual string DownloadErrorMessage { get; set; }

        public virtual Bradefen.Common.StatusType Status { get; set; }

        public virtual Bradefen.Common.DeployableJobDownloadType DownloadStatus { get; set; }

        /// <summary>
        /// Start and end times are nullable, so a phase's duration can only be taken when both are
        /// set.
        /// </summary>
        public virtual DateTime? DownloadStartTime { get; set; }

        public virtual DateTime? DownloadEndTime { get; set; }

        public virtual Bradefen.Common.DeployableJobInstallationType InstallationStatus { get; set; }

        public virtual DateTime? InstallationStartTime { get; set; }

        public virtual DateTime? InstallationEndTime { get; set; }

        public virtual int? VersionI3D { get; set; }

        public virtual int JobI3D { get; set; }

        /// <summary>
        /// The WinGet ids sit beside VersionPortalI3D and VersionI3D, all nullable, and nothing
        /// here ties them together.
        /// </summary>
        public virtual int? WinGetPackageI3D { get; set; }

        public virtual int? WinGetPackageVersionI3D { get; set; }

        public virtual Bradefen.Interfaces.Common.DeployableJobUpgradeType UpgradeStatus { get; set; }
    }
}
