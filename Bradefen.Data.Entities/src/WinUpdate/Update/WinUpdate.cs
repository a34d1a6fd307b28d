/*
 * Entities for Windows Update management, in two namespaces. The Update namespace holds the update
 * catalogue, categories, a category-to-update link table and per-device install state. The Policy
 * namespace holds per-device update jobs, named policies with a priority, their assignment to
 * scopes, and the auto-approval, reboot and timing settings that refer to a policy through
 * PolicyI3D, plus timed schedule entries that refer to a time-plan row. Every link is an integer
 * or string key rather than an object reference, and the link table, per-device rows and policy
 * assignments derive from BaseLongEntity.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Data.Entities.WinUpdate.Update;
using Bradefen.Data.Entities.WinUpdate.Policy;

namespace Bradefen.Data.Entities.WinUpdate.Update
{
    /// <summary>
    /// One update in the catalogue. WindowsUpdateJob refers to updates only through the UpdateID
    /// string, while WindowsUpdateDeviceInformation carries that string alongside the integer
    /// WinUpdateI3D.
    /// </summary>
    public class WindowsUpdate : BaseEntity
    {
        public virtual string Title { get; set; }
        public virtual string Description { get; set; }
        public virtual string KBArticle { get; set; }
        public virtual string UpdateID { get; set; }
        public virtual int? RevisionNumber { get; set; }
        public virtual UpdateType Type { get; set; }
        public virtual string Languages { get; set; }
        public virtual bool AutoSelectOnWebSites { get; set; }
        public virtual bool CanRequireSource { get; set; }
        public virtual bool IsUninstallable { get; set; }
        public virtual string UninstallationNotes { get; set; }
        public virtual string ReleaseNotes { get; set; }
        public virtual string SupportUrl { get; set; }
        public virtual DeploymentAction DeploymentAction { get; set; }
        public virtual DownloadPriority DownloadPriority { get; set; }
        public virtual string MsrcSeverity { get; set; }
        public virtual bool IsBeta { get; set; }
        public virtual bool IsHidden { get; set; }
        public virtual bool IsMandatory { get; set; }

        /// <summary>
        /// The four IB fields and the four UIB fields below form two parallel groups with the same
        /// types. Each is nullable, unlike most other flags of this class.
        /// </summary>
        public virtual bool? IBCanRequestUserInput { get; set; }
        public virtual bool? IBRequiresNetworkConnectivity { get; set; }
        public virtual InstallationImpact? IBImpact { get; set; }
        public virtual InstallationRebootBehavior? IBRebootBehavior { get; set; }

        public virtual bool? UIBCanRequestUserInput { get; set; }
        public virtual bool? UIBRequiresNetworkConnectivity { get; set; }
        public virtual InstallationImpact? UIBImpact { get; set; }
        public virtual InstallationRebootBehavior? UIBRebootBehavior { get; set; }

        public virtual string EulaText { get; set; }
        /// <summary>
        /// This field is non-nullable, so a row built without setting it holds default(DateTime),
        /// 0001-01-01, whereas Deadline uses null for no value.
        /// </summary>
        public virtual DateTime LastDeploymentChangeTime { get; set; }
        public virtual DateTime? Deadline { get; set; }
        public virtual int RecommendedCpuSpeed { get; set; }
        public virtual int RecommendedHardDiskSpace { get; set; }
        public virtual int RecommendedMemory { get; set; }
        /// <summary>
        /// The download sizes are decimal, while the recommended hardware figures above are int.
        /// </summary>
        public virtual decimal MaxDownloadSize { get; set; }
        public virtual decimal MinDownloadSize { get; set; }
        /// <summary>
        /// This is a nullable key, and null leaves the update without a bundle link.
        /// </summary>
        public virtual int? BundledUpdateI3D { get; set; }
    }

    public class WindowsUpdateCategory : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual string CategoryGUID { get; set; }
        /// <summary>
        /// Here severity is the WindowsUpdateSeverity enum, while WindowsUpdate.MsrcSeverity holds
        /// it as a string, so comparing the two needs a conversion.
        /// </summary>
        public virtual WindowsUpdateSeverity MsrcSeverity { get; set; }
        public virtual int? DelayUpdatePerDay { get; set; }
    }

    /// <summary>
    /// Each row joins one update key to one category key, so an update can belong to several
    /// categories and a category can hold several updates.
    /// </summary>
    public class WindowsUpdateCategoryToUpdate : BaseLongEntity
    {
        public virtual int WindowsUpdateI3D { get; set; }
        public virtual int WindowsUpdateCategoryI3D { get; set; }
    }

    public class WindowsUpdateDeviceInformation : BaseLongEntity
    {
        public virtual int WinUpdateI3D { get; set; }
        public virtual string UpdateID { get; set; }
        public virtual int DeviceI3D { get; set; }
        public virtual WindowsUpdateInstallState InstallStatus { get; set; }
        public virtual string InstallationTriggeredFrom { get; set; }
        /// <summary>
        /// WasInstalledOn may stay null while InstallStatus still holds a state.
        /// </summary>
        public virtual DateTime? WasInstalledOn { get; set; }
        public virtual bool EulaAccepted { get; set; }
        public virtual bool IsDownloaded { get; set; }
    }
}

namespace Bradefen.Data.Entities.WinUpdate.Policy
{
    /// <summary>
    /// A job for one update on one device. ExecuteInstant, ExecuteOnPolicy and ScheduledExecution
    /// are independent fields, and this class does not stop more than one of them from being set.
    /// </summary>
    public class WindowsUpdateJob : BaseLongEntity
    {
        public virtual string UpdateID { get; set; }
        public virtual int DeviceI3D { get; set; }
        public virtual WindowsUpdateJobState State { get; set; }
        public virtual bool ExecuteInstant { get; set; }
        public virtual bool ExecuteOnPolicy { get; set; }
        public virtual DateTime? ScheduledExecution { get; set; }
        public virtual bool RebootAfterExecution { get; set; }
    }

    public class WindowsUpdatePolicy : BaseEntity
    {
        public virtual string Name { get; set; }
        /// <summary>
        /// Priority is a plain int with no range or ordering rule in this class.
        /// </summary>
        public virtual int Priority { get; set; }
        public virtual PatchSetting Setting { get; set; }
    }

    /// <summary>
    /// Scope of a policy: IsGlobal plus nullable customer, site, device-category and device keys.
    /// Nothing here limits which combination is filled, so readers must interpret the pattern.
    /// </summary>
    public class WindowsUpdatePolicyAssignment : BaseLongEntity
    {
        public virtual int PolicyI3D { get; set; }
        public virtual bool IsGlobal { get; set; }
        public virtual int? CustomerI3D { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }
        public virtual ChecklistVirtualObjectKind? DeviceCategory { get; set; }
        public virtual int? DeviceI3D { get; set; }
    }

    public class WindowsUpdatePolicyAutoApprovalSetting : BaseEntity
    {
        public virtual int PolicyI3D { get; set; }
        public virtual bool UpdateOffice { get; set; }
        /// <summary>
        /// Each severity level, from Critical to Other, has its own approval setting and, below,
        /// its own nullable minimum age in days.
        /// </summary>
        public virtual AutoApprovalSettings Critical { get; set; }
        public virtual AutoApprovalSettings Important { get; set; }
        public virtual AutoApprovalSettings Moderate { get; set; }
        public virtual AutoApprovalSettings Low { get; set; }
        public virtual AutoApprovalSettings Other { get; set; }

        public virtual int? CriticalMinAgeDays { get; set; }
        public virtual int? ImportantMinAgeDays { get; set; }
        public virtual int? ModerateMinAgeDays { get; set; }
        public virtual int? LowMinAgeDays { get; set; }
        public virtual int? OtherMinAgeDays { get; set; }
    }

    public class WindowsUpdateRebootSetting : BaseEntity
    {
        public virtual int PolicyI3D { get; set; }
        public virtual RebootSettings RebootSettings { get; set; }
        public virtual bool AllowUserToDelayReboot { get; set; }
        /// <summary>
        /// RestartRequestCount and RestartRequestDelaySettings are nullable, unlike RebootSettings
        /// and AllowUserToDelayReboot, so they can be left unset.
        /// </summary>
        public virtual int? RestartRequestCount { get; set; }
        public virtual RestartRequestDelaySettings? RestartRequestDelaySettings { get; set; }
    }

    /// <summary>
    /// One timed entry of a time plan. It is tied to its parent through
    /// WindowsUpdateTimePlanSettingsI3D rather than PolicyI3D.
    /// </summary>
    public class WindowsUpdateTimedTimePlanSetting : BaseEntity
    {
        public virtual int WindowsUpdateTimePlanSettingsI3D { get; set; }
        public virtual TimePlanSettings TimePlanSettings { get; set; }
        public virtual MonthlyTimePlanSettings? MonthlyTimePlanSettings { get; set; }
        public virtual DateTime PatchTime { get; set; }
        /// <summary>
        /// Unlike in TimingSetting, these weekday flags are plain bool, so an unset day is simply
        /// false.
        /// </summary>
        public virtual bool Monday { get; set; }
        public virtual bool Tuesday { get; set; }
        public virtual bool Wednesday { get; set; }
        public virtual bool Thursday { get; set; }
        public virtual bool Friday { get; set; }
        public virtual bool Saturday { get; set; }
        public virtual bool Sunday { get; set; }
        public virtual bool PatchOnSameDay { get; set; }
    }

    /// <summary>
    /// Holds only the installation setting for one policy, linked through PolicyI3D.
    /// </summary>
    public class WindowsUpdateTimingSetting : BaseEntity
    {
        public virtual int PolicyI3D { get; set; }
        public virtual InstallationSetting InstallationSettings { get; set; }
    }
}
