/*
 * A slim record pairing an optional PortalI3D with its PackageI3D.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageVersionI3D : BaseEntity
	{
		public virtual int? PortalI3D { get; set; }

		public virtual int PackageI3D { get; set; }
	}
}
