/*
 * An installation history row: who installed which portal version on which device and when, and of
 * what kind.
 */
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeploymentInstallationHistory : BaseEntity
	{
		public virtual int InstalledByEmployeeI3D { get; set; }

		public virtual DateTime InstallDate { get; set; }

		public virtual int VersionPortalI3D { get; set; }

		public virtual string DeviceHostnameOrIp { get; set; }

		/// <summary>
		/// Nullable while DeviceHostnameOrIp is a string, so a row can name a device by host name
		/// or IP alone.
		/// </summary>
		public virtual int? DeviceI3D { get; set; }

		public virtual int CustomerI3D { get; set; }

		public virtual DeploymentInstallationHistoryKind InstallationKind { get; set; }
	}
}
