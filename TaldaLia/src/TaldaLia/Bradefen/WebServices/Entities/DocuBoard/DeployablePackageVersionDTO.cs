using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
	/// <summary>
	/// A version of a deployable package; contract of the entity DeployablePackageVersion.
	/// PortalI3D is null when the version has no portal counterpart.
	/// </summary>
	[DataContract]
	public class DeployablePackageVersionDTO : BaseDTO
	{
		[DataMember]
		public int? PortalI3D { get; set; }

		[DataMember]
		public string Version { get; set; }

		[DataMember]
		public int PackageI3D { get; set; }

		[DataMember]
		public int CreatedByI3D { get; set; }

		[DataMember]
		public DateTime CreatedAt { get; set; }

		[DataMember]
		public int ChangedByI3D { get; set; }

		[DataMember]
		public DateTime ChangedAt { get; set; }

		[DataMember]
		public string PackageID { get; set; }

		[DataMember]
		public string EncryptedFileName { get; set; }

		[DataMember]
		public string EncryptedFilePassword { get; set; }

		[DataMember]
		public DeployableVersionArchitecture Architecture { get; set; }
	}
}
