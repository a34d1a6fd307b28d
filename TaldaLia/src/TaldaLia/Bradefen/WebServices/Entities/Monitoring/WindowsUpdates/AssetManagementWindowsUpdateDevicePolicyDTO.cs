using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    /// <summary>
    /// Represents a device management policy for windows updates
    /// </summary>
    [DataContract]
    public class AssetManagementWindowsUpdateDevicePolicyDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the customer i3d.
        /// </summary>
        /// <value>
        /// The customer i3d.
        /// </value>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the customer site i3d.
        /// </summary>
        /// <value>
        /// The customer site i3d.
        /// </value>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// Gets or sets the device category.
        /// </summary>
        /// <value>
        /// The device category.
        /// </value>
        /// <remarks>
        /// Exactly one of DeviceCategory and DeviceI3D must be filled, the other field must be null.
        /// </remarks>
        [DataMember]
        public ChecklistVirtualObjectKind? DeviceCategory { get; set; }

        /// <summary>
        /// Gets or sets the device i3d.
        /// </summary>
        /// <value>
        /// The device i3d.
        /// </value>
        /// <remarks>
        /// Exactly one of DeviceCategory and DeviceI3D must be filled, the other field must be null.
        /// </remarks>
        [DataMember]
        public int? DeviceI3D { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the auto update approval.
        /// </summary>
        /// <value>
        /// The auto update approval.
        /// </value>
        [DataMember]
        public AssetManagementWindowsUpdateAutoUpdateApprovalDTO AutoUpdateApproval { get; set; }

        /// <summary>
        /// Gets or sets the update installation kind.
        /// </summary>
        /// <value>
        /// The update installation kind.
        /// </value>
        [DataMember]
        public UpdateInstallationKindEnum UpdateInstallationKind { get; set; }

        /// <summary>
        /// Gets or sets the timed settings.
        /// </summary>
        /// <value>
        /// The timed settings.
        /// </value>
        [DataMember]
        public AssetManagementWindowsUpdateTimedSettingsDTO TimedSettings { get; set; }

        /// <summary>
        /// Gets or sets the reboot.
        /// </summary>
        /// <value>
        /// The reboot.
        /// </value>
        [DataMember]
        public WindowsUpdateInstallationRebootBehavior Reboot { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [DataMember]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the editor i3d.
        /// </summary>
        /// <value>
        /// The editor i3d.
        /// </value>
        [DataMember]
        public int? EditorI3D { get; set; }

        /// <summary>
        /// Restart, Shutdown and WakeOnLan are plain bools, so they default to false when omitted.
        /// The options below are nullable and may be left unset.
        /// </summary>
        [DataMember]
        public bool Restart { get; set; }

        [DataMember]
        public bool Shutdown { get; set; }

        [DataMember]
        public bool WakeOnLan { get; set; }

        /// <summary>
        /// Nullable: null leaves logout unspecified, which differs from false.
        /// </summary>
        [DataMember]
        public bool? LogoutUsers { get; set; }

        /// <summary>
        /// Nullable: null means no limit was sent, which differs from 0.
        /// </summary>
        [DataMember]
        public int? MaxRestartRequests { get; set; }

        /// <summary>
        /// The property shares its name with its enum type. Inside this class, the name refers to
        /// the property unless the type is qualified.
        /// </summary>
        [DataMember]
        public RestartDelayOptions? RestartDelayOptions { get; set; }

        [DataMember]
        public bool? IntelligentUpdateActive { get; set; }

        /// <summary>
        /// Only meaningful together with IntelligentUpdateActive. Both may be null independently.
        /// </summary>
        [DataMember]
        public int? IntelligentUpdateTimerSeconds { get; set; }

        /// <summary>
        /// The per-severity minimum ages match the severities in
        /// AssetManagementWindowsUpdateAutoUpdateApprovalDTO. A null age means no minimum was sent.
        /// </summary>
        [DataMember]
        public int? CriticalMinAgeDays { get; set; }

        [DataMember]
        public int? ImportantMinAgeDays { get; set; }

        [DataMember]
        public int? ModerateMinAgeDays { get; set; }

        [DataMember]
        public int? LowMinAgeDays { get; set; }

        [DataMember]
        public int? OtherMinAgeDays { get; set; }

        /// <summary>
        /// Nullable: null leaves the Office setting unspecified instead of sending false.
        /// </summary>
        [DataMember]
        public bool? UpdateOffice { get; set; }
    }
}
