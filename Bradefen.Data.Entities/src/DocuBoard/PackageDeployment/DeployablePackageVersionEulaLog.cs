/*
 * Records who accepted or declined a EULA, for which package and version, and when.
 */
using System;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageVersionEulaLog : BaseEntity
	{
		#region Properties

		public virtual string PackageName { get; set; }

		public virtual string VersionName { get; set; }

		public virtual string VersionNumber { get; set; }

		public virtual DateTime TimeStamp { get; set; }

		public virtual bool EulaAccepted { get; set; }

		public virtual int AcceptFromPersonalI3D { get; set; }

		/// <summary>
		/// Nullable, so an entry can exist with no job attached.
		/// </summary>
		public virtual int? JobI3D { get; set; }

		#endregion
	}
}
