using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
	/// <summary>
	/// A deployable package with its tags and versions; contract of the entity DeployablePackage.
	/// PortalI3D is null for packages that have no portal counterpart.
	/// </summary>
	[DataContract]
	public class DeployablePackageDTO : BaseDTO
	{
		[DataMember]
		public int? PortalI3D { get; set; }

		[DataMember]
		public string PackageName { get; set; }

		[DataMember]
		public string Vendor { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public List<DeployablePackageTagDTO> Tags { get; set; }

		[DataMember]
		public List<DeployablePackageVersionDTO> Versions { get; set; }

		[DataMember]
		public int CreatedByI3D { get; set; }

		[DataMember]
		public DateTime CreatedAt { get; set; }

		[DataMember]
		public int ChangedByI3D { get; set; }

		[DataMember]
		public DateTime ChangedAt { get; set; }

		[DataMember]
		public bool IsHidden { get; set; }

		[DataMember]
		public string DescriptionEN { get; set; }

		[DataMember]
		public byte[] Icon { get; set; }

		[DataMember]
		public string Website { get; set; }

		[DataMember]
		public bool IsIxretoelriRaPackage { get; set; }
	}
}
