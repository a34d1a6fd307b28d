/*
 * A read-only summary row that joins package text with one version's ID, version string and
 * display name, marked for data-contract serialization.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageOverview : BaseEntity
	{
		public DeployablePackageOverview()
		{

		}


		#region Properties

		[System.Runtime.Serialization.DataMember]
		public string PackageName { get; set; }

		[System.Runtime.Serialization.DataMember]
		public string Vendor { get; set; }

		[System.Runtime.Serialization.DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Selects the single version this row describes. The same package can appear once per
		/// version.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public int PackageVersionI3D { get; set; }

		[System.Runtime.Serialization.DataMember]
		public string Version { get; set; }

		[System.Runtime.Serialization.DataMember]
		public string PackageDisplayName { get; set; }

		#endregion
	}
}
