/*
 * Scheduled patch-management jobs and their per-device assignments. PatchManagementDeployableJob
 * holds the job's timing, installation options and state.
 * PatchManagementDeployableJobAssignedDevice ties one device to a job through RunningJobI3D and
 * tracks that device's own status.
 */
using Bradefen.Common;
using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler
{
	public class PatchManagementDeployableJob : BaseEntity
	{
		/// <summary>
		/// Nullable. Null means the job was not created from a template.
		/// </summary>
		public virtual int? TemplateJobI3D { get; set; }

		public virtual int? CustomerI3D { get; set; }

		/// <summary>
		/// Nullable. It is separate from TimingSetting and from the OnStartup flag.
		/// </summary>
		public virtual DateTime? StartJobDateTime { get; set; }

		public virtual string Name { get; set; }

		public virtual DeployableJobInstallationTyp InstallationTyp { get; set; }

		public virtual bool InstallOnExternalDevices { get; set; }

		public virtual bool InstallOnExternalDevicesWithRestrictedConnection { get; set; }

		public virtual bool JobFinished { get; set; }

		public virtual DateTime? FinishedDate { get; set; }

		public virtual int CreatedBy { get; set; }

		public virtual DateTime CreationDate { get; set; }

		public virtual StatusType Status { get; set; }

		/// <summary>
		/// Null until a service connector takes the job.
		/// </summary>
		public virtual int? ServiceConnectorI3DWhichGotIt { get; set; }

		public virtual bool OnlyUpdate { get; set; }

		public virtual bool ForceUpdate { get; set; }

		public virtual bool OnStartup { get; set; }

		public virtual bool AvailableThroughSoftwareKiosk { get; set; }

		public virtual TimingSetting TimingSetting { get; set; }

		/// <summary>
		/// Tags here is one string, while DeployablePackage keeps its tags as a list of
		/// DeployablePackageTag.
		/// </summary>
		public virtual string Tags { get; set; }

		public virtual bool Deactivated { get; set; }

		public virtual bool UpgradeAllLocalWinGetPackages { get; set; }
	}

	public class PatchManagementDeployableJobAssignedDevice : BaseEntity
	{
		/// <summary>
		/// Links to the job's ID. The device's Status is kept apart from the job's own Status.
		/// </summary>
		public virtual int RunningJobI3D { get; set; }

		public virtual int DeviceI3D { get; set; }

		public virtual string DeviceHostnameOrIp { get; set; }

		public virtual bool AllInstallationsFinished { get; set; }

		public virtual StatusType Status { get; set; }
	}
}
