/*
 * Records one Windows update on a device. It holds the title, type, GUID, revision, text fields,
 * state flags, download sizes, hardware recommendations and deadlines, along with install and
 * uninstall options. ParentUpdateI3D can link an update to another one.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates
{
    public class AssetManagementWindowsUpdate : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }
        public virtual string Title { get; set; }

        /// <summary>
        /// Type uses WindowsUpdateTypes from the web services entities, so its values must match
        /// that enum.
        /// </summary>
        public virtual WindowsUpdateTypes Type { get; set; }

        public virtual int? RevisionNumber { get; set; }

        public virtual string UpdateGUID { get; set; }

        public virtual string Description { get; set; }

        public virtual bool IsOptional { get; set; }

        public virtual bool IsBeta { get; set; }

        public virtual bool IsHidden { get; set; }

        public virtual bool IsInstalled { get; set; }

        public virtual bool IsMandatory { get; set; }

        public virtual string MsrcSeverity { get; set; }

        public virtual bool IsEulaAccepted { get; set; }

        public virtual string EulaText { get; set; }

        public virtual string ReleaseNotes { get; set; }

        /// <summary>
        /// Download sizes are decimal? and may be null when no size was supplied.
        /// </summary>
        public virtual decimal? MaxDownloadSize { get; set; }

        public virtual decimal? MinDownloadSize { get; set; }

        public virtual int? RecommendedCpuSpeed { get; set; }

        public virtual int? RecommendedHardDiskSpace { get; set; }

        public virtual int? RecommendedMemory { get; set; }

        public virtual DateTime? DeploymentChanged { get; set; }

        public virtual DateTime? Deadline { get; set; }

        /// <summary>
        /// Install options are nullable bools and enums, so each can be null independently of the
        /// others.
        /// </summary>
        public virtual bool? InstallOptionsRequiresNetworkConnectivity { get; set; }

        public virtual bool? InstallOptionsCanRequestUserInput { get; set; }

        public virtual WindowsUpdateInstallationImpact? InstallOptionsImpact { get; set; }

        public virtual WindowsUpdateInstallationRebootBehavior? InstallOptionsRebootBehavior { get; set; }

        /// <summary>
        /// IsUninstallable is a required bool, while the uninstall options below stay nullable even
        /// when it is false.
        /// </summary>
        public virtual bool IsUninstallable { get; set; }

        public virtual bool? UninstallOptionsRequiresNetworkConnectivity { get; set; }

        public virtual bool? UninstallOptionsCanRequestUserInput { get; set; }

        public virtual WindowsUpdateInstallationImpact? UninstallOptionsImpact { get; set; }

        public virtual WindowsUpdateInstallationRebootBehavior? UninstallOptionsRebootBehavior { get; set; }

        /// <summary>
        /// ParentUpdateI3D is int? and holds null when no parent is set.
        /// </summary>
        public virtual int? ParentUpdateI3D { get; set; }
    }
}
