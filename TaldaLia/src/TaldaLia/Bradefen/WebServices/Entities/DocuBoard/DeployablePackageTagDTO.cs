using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
	/// <summary>
	/// A tag of a deployable package.
	/// </summary>
	[DataContract]
	public class DeployablePackageTagDTO : BaseDTO
	{
		[DataMember]
		public int PackageI3D { get; set; }

		[DataMember]
		public string Tag { get; set; }
	}
}
