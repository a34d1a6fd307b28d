/*
 * Link row pairing one folder with one credential, both by I3D.
 */
namespace Bradefen.Interfaces.Monitoring.RemoteManagers;

public interface IRemoteFolderCredential : IBaseEntity
{
    int FolderI3D { get; set; }
    int CredentialI3D { get; set; }
}
