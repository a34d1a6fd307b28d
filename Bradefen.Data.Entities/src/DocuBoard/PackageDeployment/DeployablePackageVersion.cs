/*
 * A version of a deployable package, with its audit fields, encrypted file name and password,
 * architecture, and lists of tested systems and validation entries.
 */
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageVersion : BaseEntity
	{
		public DeployablePackageVersion()
		{
		}


		#region Properties

		public virtual int? PortalI3D { get; set; }

		public virtual string Version { get; set; }

		public virtual int PackageI3D { get; set; }

		public virtual int CreatedByI3D { get; set; }

		public virtual DateTime CreatedAt { get; set; }

		public virtual int ChangedByI3D { get; set; }

		public virtual DateTime ChangedAt { get; set; }

		public virtual string PackageID { get; set; }

		public virtual string EncryptedFileName { get; set; }

		public virtual string EncryptedFilePassword { get; set; }

		/// <summary>
		/// This list and ValidateInformations are not created by the constructor. They stay null
		/// until assigned.
		/// </summary>
		public virtual IList<PackageTestedOperatingSystem> TestedOperatingSystems { get; set; }

		public virtual IList<PackageSoftwareValidateInformation> ValidateInformations { get; set; }

		public virtual DeployableVersionArchitecture Architecture { get; set; }

		#endregion
	}
}
