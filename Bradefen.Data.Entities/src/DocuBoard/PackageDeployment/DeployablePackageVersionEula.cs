/*
 * Holds EULA text with an optional PortalI3D.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageVersionEula : BaseEntity
	{
		public virtual string Eula { get; set; }

		public virtual int? PortalI3D { get; set; }
	}
}
