/*
 * One tag string per row, tied to its package by PackageI3D.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageTag : BaseEntity
	{
		public int PackageI3D { get; set; }

		public string Tag { get; set; }
	}
}
