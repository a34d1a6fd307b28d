/*
 * Package source kinds numbered implicitly: FolderPath 0, FtpServer 1, SFtpServer 2.
 */
namespace Bradefen.Data.Entities.DocuBoard
{
	public enum DeployablePackageSourceKind
	{
		FolderPath,
		FtpServer,
		SFtpServer
	}
}
