/*
 * Records one device's download and installation attempt for a package version within a job. It
 * holds success flags, error messages and a status, plus typed download and installation states
 * with start and end times. The flags and times are nullable, so a phase can leave them null.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [DataContract]
    public class PatchManagementDeployableJobInstallationHistoryDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int? VersionPortalI3D { get; set; }
        [DataMember]
        public bool? InstallationSuccessful { get; set; }
        [DataMember]
        public string InstallationErrorMessage { get; set; }
        [DataMember]
        public bool? DownloadSuccessful { get; set; }
        [DataMember]
        public string DownloadErrorMessage { get; set; }
        [DataMember]
        public StatusType Status { get; set; }

        /// <summary>
        /// From here on the members are virtual, unlike those above, so a subclass can override
        /// them while keeping their data-contract names.
        /// </summary>
        [DataMember]
        public virtual DeployableJobDownloadType DownloadStatus { get; set; }
        [DataMember]
        public virtual DateTime? DownloadStartTime { get; set; }
        [DataMember]
        public virtual DateTime? DownloadEndTime { get; set; }
        [DataMember]
        public virtual DeployableJobInstallationType InstallationStatus { get; set; }
        [DataMember]
        public virtual DateTime? InstallationStartTime { get; set; }
        [DataMember]
        public virtual DateTime? InstallationEndTime { get; set; }
        [DataMember]
        public virtual int? VersionI3D { get; set; }
        [DataMember]
        public virtual int JobI3D { get; set; }
    }
}
