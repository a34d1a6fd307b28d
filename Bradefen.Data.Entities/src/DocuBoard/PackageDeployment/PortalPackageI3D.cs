/*
 * Carries only an optional PortalI3D on top of BaseEntity.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class PortalPackageI3D : BaseEntity
	{
		public virtual int? PortalI3D { get; set; }
	}
}
