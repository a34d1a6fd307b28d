/*
 * Describes where package files are read from: a path, credentials, a kind, a read-only flag and a
 * priority.
 */
namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
	public class DeployablePackageSource : BaseEntity
	{
		public string Path { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }

		public DeployablePackageSourceKind Kind { get; set; }

		public bool ReadOnly { get; set; }

		public int Priority { get; set; }
	}
}
