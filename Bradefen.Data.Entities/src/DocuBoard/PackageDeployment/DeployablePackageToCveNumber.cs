/*
 * Maps a CVE number to a package and a version. The portal IDs are nullable.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageToCveNumber : BaseEntity
	{
		public string CveNumber { get; set; }

		public int PackageI3D { get; set; }

		public int? PackagePortalI3D { get; set; }

		public int VersionI3D { get; set; }

		public int? VersionPortalI3D { get; set; }
	}
}
