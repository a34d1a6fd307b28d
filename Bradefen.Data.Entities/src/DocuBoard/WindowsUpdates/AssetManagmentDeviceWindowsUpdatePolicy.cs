/*
 * A device Windows update policy. It carries the same scope fields as the assignment information,
 * plus approval, timing, reboot, restart and shutdown, wake-on-LAN, intelligent-update and
 * minimum-age settings per severity.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ItPlaner;

namespace Bradefen.Data.Entities.DocuBoard.WindowsUpdates
{
	public class AssetManagmentDeviceWindowsUpdatePolicy : BaseEntity
	{
		public AssetManagmentDeviceWindowsUpdatePolicy()
		{

		}


		#region Properties

		public virtual int CustomerI3D { get; set; }

		public virtual int? CustomerSiteI3D { get; set; }

		public virtual ChecklistVirtualObjectKind? DeviceCategory { get; set; }

		public virtual int? DeviceI3D { get; set; }

		public virtual bool IsActive { get; set; }

		#endregion

		/// <summary>
		/// AutoUpdateApproval and TimedSettings are plain strings, so this class does not check
		/// their format.
		/// </summary>
		public virtual string AutoUpdateApproval { get; set; }

		public virtual UpdateInstallationKindEnum UpdateInstallationKind { get; set; }

		public virtual string TimedSettings { get; set; }

		public virtual WindowsUpdateInstallationRebootBehavior Reboot { get; set; }

		public virtual System.DateTime? ChangeDate { get; set; }

		public virtual int? EditorI3D { get; set; }

		public virtual bool Restart { get; set; }

		public virtual bool Shutdown { get; set; }

		public virtual bool WakeOnLan { get; set; }

		public virtual bool? LogoutUsers { get; set; }

		/// <summary>
		/// Nullable. Null means no limit value was stored.
		/// </summary>
		public virtual int? MaxRestartRequests { get; set; }

		public virtual RestartDelayOptions? RestartDelayOptions { get; set; }

		public virtual bool? IntelligentUpdateActive { get; set; }

		public virtual int? IntelligentUpdateTimerSeconds { get; set; }

		/// <summary>
		/// The per-severity minimum ages are in days and are nullable, so each severity can stay
		/// unset independently.
		/// </summary>
		public virtual int? CriticalMinAgeDays { get; set; }

		public virtual int? ImportantMinAgeDays { get; set; }

		public virtual int? ModerateMinAgeDays { get; set; }

		public virtual int? LowMinAgeDays { get; set; }

		public virtual int? OtherMinAgeDays { get; set; }

		public virtual bool? UpdateOffice { get; set; }
	}
}
