/*
 * A package record that carries its descriptive text, icon, audit fields and visibility flags. It
 * refers to its tags and versions through lists of DeployablePackageTag and
 * DeployablePackageVersion.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackage : BaseEntity
	{
		public DeployablePackage()
		{
			// Only Tags is created here. Versions stays null until it is assigned, so code must
			// check it before enumerating.
			Tags = new List<DeployablePackageTag>();
		}


		#region Properties

		public virtual int? PortalI3D { get; set; }

		public virtual string PackageName { get; set; }

		public virtual string Vendor { get; set; }

		public virtual string Description { get; set; }

		public virtual IList<DeployablePackageTag> Tags { get; set; }

		public virtual IList<DeployablePackageVersion> Versions { get; set; }

		public virtual int CreatedByI3D { get; set; }

		public virtual DateTime CreatedAt { get; set; }

		public virtual int ChangedByI3D { get; set; }

		public virtual DateTime ChangedAt { get; set; }

		public virtual bool IsHidden { get; set; }

		public virtual string DescriptionEN { get; set; }

		public virtual byte[] Icon { get; set; }

		public virtual string Website { get; set; }

		public virtual bool IsIxretoelriRaPackage { get; set; }

		#endregion
	}
}
